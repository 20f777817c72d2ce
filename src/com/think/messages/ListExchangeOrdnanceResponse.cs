/*
 * Lists the ordnance offered for fragment exchange in one message that implements the Thrift TBase
 * contract, with one ExchangeOrdnanceResponse per offer.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The ordnance that fragments can buy.
  /// </summary>
  [Serializable]
  public class ListExchangeOrdnanceResponse : TBase
  {

    public ListExchangeOrdnanceResponse() {
    }

    public List<ExchangeOrdnanceResponse> ListOrdnance { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
