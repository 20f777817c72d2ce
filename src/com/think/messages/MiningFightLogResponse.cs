using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One mining fight: At_type 0 when the player attacked.
  /// </summary>
  [Serializable]
  public class MiningFightLogResponse : TBase
  {

    public MiningFightLogResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool at_type;
      public bool isSuccess;
      public bool target_name;
      public bool fight_id;
    }

    private byte _at_type;
    public byte At_type {
      get {
        return _at_type;
      }
      set {
        __isset.at_type = true;
        this._at_type = value;
      }
    }

    private byte _isSuccess;
    public byte IsSuccess {
      get {
        return _isSuccess;
      }
      set {
        __isset.isSuccess = true;
        this._isSuccess = value;
      }
    }

    private string _target_name;
    public string Target_name {
      get {
        return _target_name;
      }
      set {
        __isset.target_name = true;
        this._target_name = value;
      }
    }

    private int _fight_id;
    public int Fight_id {
      get {
        return _fight_id;
      }
      set {
        __isset.fight_id = true;
        this._fight_id = value;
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
              At_type = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Byte) {
              IsSuccess = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.String) {
              Target_name = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              Fight_id = iprot.ReadI32();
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
      TStruct struc = new TStruct("MiningFightLogResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.at_type) {
        field.Name = "at_type";
        field.Type = TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(At_type);
        oprot.WriteFieldEnd();
      }
      if (__isset.isSuccess) {
        field.Name = "isSuccess";
        field.Type = TType.Byte;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(IsSuccess);
        oprot.WriteFieldEnd();
      }
      if (Target_name != null && __isset.target_name) {
        field.Name = "target_name";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Target_name);
        oprot.WriteFieldEnd();
      }
      if (__isset.fight_id) {
        field.Name = "fight_id";
        field.Type = TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Fight_id);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
