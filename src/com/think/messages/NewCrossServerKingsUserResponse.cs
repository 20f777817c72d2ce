/*
 * Holds one user's record of five values (an id, an icon, a name, a flower count and a fighting
 * capacity) and converts it to and from a Thrift protocol stream. Each property setter raises a
 * matching flag in __isset, so the flags track which values were assigned, whether by a caller or
 * by Read. Write emits only the flagged fields, and emits the name only when it is also non-null.
 * Read skips any field whose id it does not know or whose wire type does not match.
 */
using System;
namespace com.think.messages {
  [Serializable]
  public class NewCrossServerKingsUserResponse : Thrift.Protocol.TBase {
    [Serializable]
    public struct Isset {
      public bool user_id;
      public bool icon;
      public bool userName;
      public bool flower_num;
      public bool fighting_capacity;
    }
    
    private int _user_id;
    public int User_id {
      get {
        return _user_id;
      }
      set {
        // The flag is raised for any assigned value. Assigning 0 therefore still makes Write emit
        // user_id with value 0.
        __isset.user_id = true;
        this._user_id = value;
      }
    }
    
    private int _icon;
    public int Icon {
      get {
        return _icon;
      }
      set {
        __isset.icon = true;
        this._icon = value;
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
    
    private int _flower_num;
    public int Flower_num {
      get {
        return _flower_num;
      }
      set {
        __isset.flower_num = true;
        this._flower_num = value;
      }
    }
    
    private int _fighting_capacity;
    public int Fighting_capacity {
      get {
        return _fighting_capacity;
      }
      set {
        __isset.fighting_capacity = true;
        this._fighting_capacity = value;
      }
    }
    
    /// <summary>
    /// Because this is a public field, callers can raise or clear flags directly. That changes what
    /// Write emits without touching the stored values.
    /// </summary>
    public Isset __isset;
    
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      // Fields can arrive in any order. If the same id appears twice, the later value overwrites
      // the earlier one through the setter.
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            // If id 1 arrives with a different wire type, such as a string, it is skipped. User_id
            // and its flag then keep whatever they held before.
            if (field.Type == Thrift.Protocol.TType.I32) {
              User_id = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Icon = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.String) {
              UserName = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Flower_num = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Fighting_capacity = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            // Skipping unknown ids means a stream that carries fields numbered beyond 5 still
            // parses, and those extra fields are dropped.
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("NewCrossServerKingsUserResponse");
      oprot.WriteStructBegin(struc);
      // A single TField is reused for every field. Its name, type and id are overwritten before
      // each WriteFieldBegin.
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      if (__isset.user_id) {
        field.Name = "user_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(User_id);
        oprot.WriteFieldEnd();
      }
      if (__isset.icon) {
        field.Name = "icon";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Icon);
        oprot.WriteFieldEnd();
      }
      // If UserName was assigned null, the flag is raised but the null check stops the field from
      // being written.
      if (UserName != null && __isset.userName) {
        field.Name = "userName";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(UserName);
        oprot.WriteFieldEnd();
      }
      if (__isset.flower_num) {
        field.Name = "flower_num";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Flower_num);
        oprot.WriteFieldEnd();
      }
      if (__isset.fighting_capacity) {
        field.Name = "fighting_capacity";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Fighting_capacity);
        oprot.WriteFieldEnd();
      }
      // The Stop marker ends the struct. Read's loop depends on it to terminate.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// All five values are printed regardless of the flags. Unset numbers therefore show as 0, and
    /// a null name appends nothing after "UserName: ".
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("NewCrossServerKingsUserResponse(");
      __sb.Append("User_id: ");
      __sb.Append(User_id);
      __sb.Append(",Icon: ");
      __sb.Append(Icon);
      __sb.Append(",UserName: ");
      __sb.Append(UserName);
      __sb.Append(",Flower_num: ");
      __sb.Append(Flower_num);
      __sb.Append(",Fighting_capacity: ");
      __sb.Append(Fighting_capacity);
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
