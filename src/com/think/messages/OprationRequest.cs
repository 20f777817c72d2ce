using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The guide step Id is done.
  /// </summary>
  [Serializable]
  public class OprationRequest : TBase
  {

    public OprationRequest() {
    }

    public int Id { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
