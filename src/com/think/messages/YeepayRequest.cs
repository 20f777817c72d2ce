using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 易宝支付请求: the operation on the player's pay records.
  /// </summary>
  [Serializable]
  public class YeepayRequest : TBase
  {

    public enum OperationType : byte
    {
      PAYRESC,
    }

    public YeepayRequest() {
    }

    public byte Operation { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
