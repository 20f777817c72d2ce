using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 洗练石商店: the stone and its prices for 1, 10 and 100.
  /// </summary>
  [Serializable]
  public class WashStoneShopResponse : TBase
  {

    public WashStoneShopResponse() {
    }

    public StoreResponse StoreResponse { get; set; }
    public int PriceBy1 { get; set; }
    public int PriceBy10 { get; set; }
    public int PriceBy100 { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
