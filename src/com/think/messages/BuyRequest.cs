/*
 * Pairs a purchase Type with a Num count in two plain auto-properties without presence flags.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 购买请求.
  /// </summary>
  [Serializable]
  public class BuyRequest : TBase
  {

    public BuyRequest() {
    }

    public byte Type { get; set; }
    public int Num { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
