using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The refining stones held after buying.
  /// </summary>
  [Serializable]
  public class WashStoneBuyResponse : TBase
  {

    public WashStoneBuyResponse() {
    }

    public int WashStoneNum { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
