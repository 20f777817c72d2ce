using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One building of the city: its type (1 to 12) and level.
  /// </summary>
  [Serializable]
  public class ConstructResponse : TBase
  {

    public ConstructResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool constructType;
      public bool level;
    }

    private byte _constructType;
    public byte ConstructType {
      get {
        return _constructType;
      }
      set {
        __isset.constructType = true;
        this._constructType = value;
      }
    }

    private short _level;
    public short Level {
      get {
        return _level;
      }
      set {
        __isset.level = true;
        this._level = value;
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
              ConstructType = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I16) {
              Level = iprot.ReadI16();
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
      TStruct struc = new TStruct("ConstructResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.constructType) {
        field.Name = "constructType";
        field.Type = TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(ConstructType);
        oprot.WriteFieldEnd();
      }
      if (__isset.level) {
        field.Name = "level";
        field.Type = TType.I16;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(Level);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
