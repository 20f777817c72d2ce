/*
 * Describes one debris item as a Thrift struct with six fields: integers at IDs 1, 3 and 6,
 * strings at IDs 2 and 4, and a byte at ID 5. Each setter raises its flag in __isset. Read fills
 * fields through those setters as they arrive, and Write emits the flagged ones. A value therefore
 * goes back out only if it was assigned or decoded. DebrisBagResponse holds an instance of this
 * type as its field 5 and calls its Read and Write on the shared protocol.
 */
namespace com.think.messages {

  [System.SerializableAttribute()]
  public class DebrisDetailResponse : Thrift.Protocol.TBase
  {
    private int _debris_id;
    private string _debris_name;
    private int _icon_id;
    private string _description;
    private byte _type;
    private int _recover;

    public int Debris_id
    {
      get
      {
        return _debris_id;
      }
      set
      {
        __isset.debris_id = true;
        this._debris_id = value;
      }
    }

    public string Debris_name
    {
      get
      {
        return _debris_name;
      }
      set
      {
        // Assigning null still sets the flag. Write then leaves field 2 out, because it also needs
        // a non-null string; Description works the same way.
        __isset.debris_name = true;
        this._debris_name = value;
      }
    }

    public int Icon_id
    {
      get
      {
        return _icon_id;
      }
      set
      {
        __isset.icon_id = true;
        this._icon_id = value;
      }
    }

    public string Description
    {
      get
      {
        return _description;
      }
      set
      {
        __isset.description = true;
        this._description = value;
      }
    }

    public byte Type
    {
      get
      {
        return _type;
      }
      set
      {
        __isset.type = true;
        this._type = value;
      }
    }

    public int Recover
    {
      get
      {
        return _recover;
      }
      set
      {
        __isset.recover = true;
        this._recover = value;
      }
    }


    /// <summary>
    /// Presence flags, all false on a new instance. Since they are public, clearing one removes
    /// that field from the next Write without touching the stored value.
    /// </summary>
    public Isset __isset;
    [System.SerializableAttribute()]
    public struct Isset {
      public bool debris_id;
      public bool debris_name;
      public bool icon_id;
      public bool description;
      public bool type;
      public bool recover;
    }

    /// <summary>
    /// Loops field by field until Stop. A matching ID with the wrong wire type is skipped like an
    /// unknown ID. For example, a field 2 sent as I32 leaves Debris_name and its flag unchanged.
    /// Fields missing from the message keep whatever this instance held before.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Debris_id = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.String) {
              // An empty string counts as present: the flag is set and Write emits it again.
              Debris_name = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Icon_id = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.String) {
              Description = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == Thrift.Protocol.TType.Byte) {
              // Type is stored as a C# byte and carried as a Thrift Byte field, both here and in
              // Write.
              Type = iprot.ReadByte();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Recover = iprot.ReadI32();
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

    /// <summary>
    /// Writes set fields in ID order 1 to 6. The two string fields need a non-null value as well as
    /// a flag, while the integer and byte fields need just the flag.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("DebrisDetailResponse");
      oprot.WriteStructBegin(struc);
      // A single TField is reused, and every block overwrites all three of its members before
      // WriteFieldBegin, so no stale name or type carries over.
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      if (__isset.debris_id) {
        field.Name = "debris_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Debris_id);
        oprot.WriteFieldEnd();
      }
      if (Debris_name != null && __isset.debris_name) {
        field.Name = "debris_name";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Debris_name);
        oprot.WriteFieldEnd();
      }
      if (__isset.icon_id) {
        field.Name = "icon_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Icon_id);
        oprot.WriteFieldEnd();
      }
      if (Description != null && __isset.description) {
        field.Name = "description";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Description);
        oprot.WriteFieldEnd();
      }
      if (__isset.type) {
        field.Name = "type";
        field.Type = Thrift.Protocol.TType.Byte;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Type);
        oprot.WriteFieldEnd();
      }
      if (__isset.recover) {
        field.Name = "recover";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Recover);
        oprot.WriteFieldEnd();
      }
      // Read's loop ends at this marker, so it must follow the last field.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Prints all six properties regardless of flags. StringBuilder appends nothing for a null
    /// string, so a missing name or description shows as an empty slot after its label, and Type
    /// prints as a number.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("DebrisDetailResponse(");
      __sb.Append("Debris_id: ");
      __sb.Append(Debris_id);
      __sb.Append(",Debris_name: ");
      __sb.Append(Debris_name);
      __sb.Append(",Icon_id: ");
      __sb.Append(Icon_id);
      __sb.Append(",Description: ");
      __sb.Append(Description);
      __sb.Append(",Type: ");
      __sb.Append(Type);
      __sb.Append(",Recover: ");
      __sb.Append(Recover);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
