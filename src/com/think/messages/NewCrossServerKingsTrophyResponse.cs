using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One cross-server trophy (type 1, 2, 3: first, second, third) of a session.
  /// </summary>
  [Serializable]
  public class NewCrossServerKingsTrophyResponse : TBase
  {

    public NewCrossServerKingsTrophyResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool activity_num;
      public bool user_id;
      public bool userName;
      public bool trophy_type;
    }

    private string _activity_num;
    public string Activity_num {
      get {
        return _activity_num;
      }
      set {
        __isset.activity_num = true;
        this._activity_num = value;
      }
    }

    private int _user_id;
    public int User_id {
      get {
        return _user_id;
      }
      set {
        __isset.user_id = true;
        this._user_id = value;
      }
    }

    private string _userName;
    public string UserName {
      get {
        return _userName;
      }
      set {
        __isset.userName = true;
        this._userName = value;
      }
    }

    private byte _trophy_type;
    public byte Trophy_type {
      get {
        return _trophy_type;
      }
      set {
        __isset.trophy_type = true;
        this._trophy_type = value;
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
            if (field.Type == TType.String) {
              Activity_num = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              User_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.String) {
              UserName = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.Byte) {
              Trophy_type = iprot.ReadByte();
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
      TStruct struc = new TStruct("NewCrossServerKingsTrophyResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (Activity_num != null && __isset.activity_num) {
        field.Name = "activity_num";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Activity_num);
        oprot.WriteFieldEnd();
      }
      if (__isset.user_id) {
        field.Name = "user_id";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(User_id);
        oprot.WriteFieldEnd();
      }
      if (UserName != null && __isset.userName) {
        field.Name = "userName";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(UserName);
        oprot.WriteFieldEnd();
      }
      if (__isset.trophy_type) {
        field.Name = "trophy_type";
        field.Type = TType.Byte;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Trophy_type);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
