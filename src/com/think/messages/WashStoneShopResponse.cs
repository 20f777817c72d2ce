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

    public void Read (TProtocol iprot)
    {
      TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("WashStoneShopResponse");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
