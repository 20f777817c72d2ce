using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 冷却操作: 0 clear, 1 take, 2 reset the cooldown Id.
  /// </summary>
  [Serializable]
  public class CDTimeRequest : TBase
  {

    public CDTimeRequest() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool operation;
      public bool id;
    }

    private byte _operation;
    public byte Operation {
      get {
        return _operation;
      }
      set {
        __isset.operation = true;
        this._operation = value;
      }
    }

    private int _id;
    public int Id {
      get {
        return _id;
      }
      set {
        __isset.id = true;
        this._id = value;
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
            if (field.Type == TType.Byte) {
              Operation = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              Id = iprot.ReadI32();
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
      TStruct struc = new TStruct("CDTimeRequest");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.operation) {
        field.Name = "operation";
        field.Type = TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Operation);
        oprot.WriteFieldEnd();
      }
      if (__isset.id) {
        field.Name = "id";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Id);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
