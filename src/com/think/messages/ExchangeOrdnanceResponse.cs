using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One ordnance that fragments can buy.
  /// </summary>
  [Serializable]
  public class ExchangeOrdnanceResponse : TBase
  {

    public ExchangeOrdnanceResponse() {
    }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
