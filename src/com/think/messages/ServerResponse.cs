using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One game server: name, state (0 closed) and whether the account has a role there.
  /// </summary>
  [Serializable]
  public class ServerResponse : TBase
  {

    public ServerResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool server_name;
      public bool state;
      public bool isHasRole;
      public bool server_id;
    }

    private string _server_name;
    public string Server_name {
      get {
        return _server_name;
      }
      set {
        __isset.server_name = true;
        this._server_name = value;
      }
    }

    private byte _state;
    public byte State {
      get {
        return _state;
      }
      set {
        __isset.state = true;
        this._state = value;
      }
    }

    private bool _isHasRole;
    public bool IsHasRole {
      get {
        return _isHasRole;
      }
      set {
        __isset.isHasRole = true;
        this._isHasRole = value;
      }
    }

    private int _server_id;
    public int Server_id {
      get {
        return _server_id;
      }
      set {
        __isset.server_id = true;
        this._server_id = value;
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
              Server_name = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Byte) {
              State = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Bool) {
              IsHasRole = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              Server_id = iprot.ReadI32();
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
      TStruct struc = new TStruct("ServerResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (Server_name != null && __isset.server_name) {
        field.Name = "server_name";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Server_name);
        oprot.WriteFieldEnd();
      }
      if (__isset.state) {
        field.Name = "state";
        field.Type = TType.Byte;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(State);
        oprot.WriteFieldEnd();
      }
      if (__isset.isHasRole) {
        field.Name = "isHasRole";
        field.Type = TType.Bool;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(IsHasRole);
        oprot.WriteFieldEnd();
      }
      if (__isset.server_id) {
        field.Name = "server_id";
        field.Type = TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Server_id);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
