using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One drill point of a training site.
  /// </summary>
  [Serializable]
  public class PlayerTrainCaoDianResponse : TBase
  {

    public PlayerTrainCaoDianResponse() {
    }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
