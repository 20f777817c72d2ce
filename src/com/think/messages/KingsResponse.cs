using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One past king of the king's war: the session and the king's name.
  /// </summary>
  [Serializable]
  public class KingsResponse : TBase
  {

    public KingsResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool fight_times;
      public bool user_name;
    }

    private int _fight_times;
    public int Fight_times {
      get {
        return _fight_times;
      }
      set {
        __isset.fight_times = true;
        this._fight_times = value;
      }
    }

    private string _user_name;
    public string User_name {
      get {
        return _user_name;
      }
      set {
        __isset.user_name = true;
        this._user_name = value;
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
            if (field.Type == TType.I32) {
              Fight_times = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.String) {
              User_name = iprot.ReadString();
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
      TStruct struc = new TStruct("KingsResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.fight_times) {
        field.Name = "fight_times";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Fight_times);
        oprot.WriteFieldEnd();
      }
      if (User_name != null && __isset.user_name) {
        field.Name = "user_name";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(User_name);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
