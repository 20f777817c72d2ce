using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// A shop's goods.
  /// </summary>
  [Serializable]
  public class StoreResponse : TBase
  {

    public StoreResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool itemDetail;
    }

    private ItemDetailResponse _itemDetail;
    public ItemDetailResponse ItemDetail {
      get {
        return _itemDetail;
      }
      set {
        __isset.itemDetail = true;
        this._itemDetail = value;
      }
    }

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
          case 1:
            if (field.Type == TType.Struct) {
              ItemDetail = new ItemDetailResponse();
              ItemDetail.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("StoreResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (ItemDetail != null && __isset.itemDetail) {
        field.Name = "itemDetail";
        field.Type = TType.Struct;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        ItemDetail.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
