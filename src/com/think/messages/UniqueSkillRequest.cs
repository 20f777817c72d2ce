/*
 * Carries two byte values and serializes them as fields 1 and 2 of a Thrift struct. Each setter
 * marks its field in __isset, and Write emits a field only when its flag is set, so an assigned
 * value of 0 is still sent. Read decodes through the same setters, so the flags afterwards show
 * which fields arrived.
 */
namespace com.think.messages {
  [System.Serializable]
  public class UniqueSkillRequest : Thrift.Protocol.TBase {

    private byte _type;
    private byte _skill_group_id;

    public UniqueSkillRequest() {
    }

    public byte Type {
      get {
        return _type;
      }
      set {
        __isset.type = true;
        this._type = value;
      }
    }

    public byte Skill_group_id {
      get {
        return _skill_group_id;
      }
      set {
        __isset.skill_group_id = true;
        this._skill_group_id = value;
      }
    }

    [System.Serializable]
    public struct Isset {
      public bool type;
      public bool skill_group_id;
    }
    public Isset __isset;
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        // Stop ends the struct; fields decoded before it stay assigned.
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            // Field 1 must arrive as Byte; e.g. an I32 with ID 1 is skipped, and Type keeps its
            // prior value and flag.
            if (field.Type == Thrift.Protocol.TType.Byte) {
              Type = iprot.ReadByte();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.Byte) {
              Skill_group_id = iprot.ReadByte();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("UniqueSkillRequest");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      // Bytes can't be null, so the flag alone decides. An object with only Type = 3 assigned
      // writes field 1 and then the Stop marker. A reader of that output sees Skill_group_id as 0
      // with its flag false.
      if (__isset.type) {
        field.Name = "type";
        field.Type = Thrift.Protocol.TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Type);
        oprot.WriteFieldEnd();
      }
      if (__isset.skill_group_id) {
        field.Name = "skill_group_id";
        field.Type = Thrift.Protocol.TType.Byte;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Skill_group_id);
        oprot.WriteFieldEnd();
      }
      // The Stop marker is what ends Read's field loop on the receiving side.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("UniqueSkillRequest(");
      __sb.Append("Type: ");
      __sb.Append(Type);
      __sb.Append(",Skill_group_id: ");
      __sb.Append(Skill_group_id);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
