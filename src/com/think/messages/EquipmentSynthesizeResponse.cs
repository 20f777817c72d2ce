using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The item with its crafting materials (asked for) or the crafted item.
  /// </summary>
  [Serializable]
  public class EquipmentSynthesizeResponse : TBase
  {

    public EquipmentSynthesizeResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool bagResponse;
    }

    private BagResponse _bagResponse;
    public BagResponse BagResponse {
      get {
        return _bagResponse;
      }
      set {
        __isset.bagResponse = true;
        this._bagResponse = value;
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
              BagResponse = new BagResponse();
              BagResponse.Read(iprot);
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
      TStruct struc = new TStruct("EquipmentSynthesizeResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (BagResponse != null && __isset.bagResponse) {
        field.Name = "bagResponse";
        field.Type = TType.Struct;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        BagResponse.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
