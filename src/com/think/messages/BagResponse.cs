using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One item in a bag slot or worn by a general (GeneralResponse.EquipmentOnBody).
  /// </summary>
  [Serializable]
  public class BagResponse : TBase
  {

    public BagResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool index;
      public bool generalID;
      public bool instanceID;
    }

    private short _index;
    public short Index {
      get {
        return _index;
      }
      set {
        __isset.index = true;
        this._index = value;
      }
    }

    private int _generalID;
    public int GeneralID {
      get {
        return _generalID;
      }
      set {
        __isset.generalID = true;
        this._generalID = value;
      }
    }

    private int _instanceID;
    public int InstanceID {
      get {
        return _instanceID;
      }
      set {
        __isset.instanceID = true;
        this._instanceID = value;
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
            if (field.Type == TType.I16) {
              Index = iprot.ReadI16();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              GeneralID = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              InstanceID = iprot.ReadI32();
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
      TStruct struc = new TStruct("BagResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.index) {
        field.Name = "index";
        field.Type = TType.I16;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(Index);
        oprot.WriteFieldEnd();
      }
      if (__isset.generalID) {
        field.Name = "generalID";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(GeneralID);
        oprot.WriteFieldEnd();
      }
      if (__isset.instanceID) {
        field.Name = "instanceID";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(InstanceID);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
