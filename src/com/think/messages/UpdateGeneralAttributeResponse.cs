/*
 * Describes one attribute change as up to five independent Thrift fields: an I32 id, a byte
 * attribute id, an I32 value, an I64 value and a string. Every setter marks its field in __isset.
 * Write emits each field only when it is marked, and the string must also be non-null. Read
 * assigns through the setters, so the flags after a read name the fields that arrived. Instances
 * are read and written one per element by UpdateGeneralAttributeListResponse.
 */
namespace com.think.messages {
  [System.Serializable]
  public class UpdateGeneralAttributeResponse : Thrift.Protocol.TBase {

    private int _general_id;
    private byte _attribute_id;
    private int _attribute_value;
    private long _attribute_value_long;
    private string _attribute_str;

    public UpdateGeneralAttributeResponse() {
    }

    public int General_id {
      get {
        return _general_id;
      }
      set {
        __isset.general_id = true;
        this._general_id = value;
      }
    }

    public byte Attribute_id {
      get {
        return _attribute_id;
      }
      set {
        __isset.attribute_id = true;
        this._attribute_id = value;
      }
    }

    public int Attribute_value {
      get {
        return _attribute_value;
      }
      set {
        __isset.attribute_value = true;
        this._attribute_value = value;
      }
    }

    public long Attribute_value_long {
      get {
        return _attribute_value_long;
      }
      set {
        __isset.attribute_value_long = true;
        this._attribute_value_long = value;
      }
    }

    public string Attribute_str {
      get {
        return _attribute_str;
      }
      set {
        __isset.attribute_str = true;
        this._attribute_str = value;
      }
    }

    [System.Serializable]
    public struct Isset {
      public bool general_id;
      public bool attribute_id;
      public bool attribute_value;
      public bool attribute_value_long;
      public bool attribute_str;
    }
    /// <summary>
    /// Flags start false and are set only by the setters. Nothing here clears them, so a reused
    /// instance carries flags from earlier assignments.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// Reads fields until Stop. The ID picks the property, and the wire type must match exactly;
    /// e.g. ID 4 sent as I32 is skipped, and Attribute_value_long stays as it was.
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
              General_id = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.Byte) {
              Attribute_id = iprot.ReadByte();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Attribute_value = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.I64) {
              Attribute_value_long = iprot.ReadI64();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == Thrift.Protocol.TType.String) {
              Attribute_str = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are skipped whole, keeping the stream aligned for later fields.
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("UpdateGeneralAttributeResponse");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      // Value fields go out whenever flagged, even when zero. For example, with only General_id =
      // 7 and Attribute_value_long = 0 assigned, fields 1 and 4 are written and fields 2, 3 and 5
      // are omitted. A reader then leaves those three at their defaults with flags false.
      if (__isset.general_id) {
        field.Name = "general_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(General_id);
        oprot.WriteFieldEnd();
      }
      if (__isset.attribute_id) {
        field.Name = "attribute_id";
        field.Type = Thrift.Protocol.TType.Byte;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Attribute_id);
        oprot.WriteFieldEnd();
      }
      if (__isset.attribute_value) {
        field.Name = "attribute_value";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Attribute_value);
        oprot.WriteFieldEnd();
      }
      if (__isset.attribute_value_long) {
        field.Name = "attribute_value_long";
        field.Type = Thrift.Protocol.TType.I64;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(Attribute_value_long);
        oprot.WriteFieldEnd();
      }
      // Assigning null to Attribute_str sets its flag, but this null check still keeps the field
      // out of the output.
      if (Attribute_str != null && __isset.attribute_str) {
        field.Name = "attribute_str";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Attribute_str);
        oprot.WriteFieldEnd();
      }
      // Stop closes the struct and ends the reader's field loop.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("UpdateGeneralAttributeResponse(");
      // Unset values print as their defaults, 0 for numbers, so this text can't tell an unset
      // field from one set to 0. A null string appends nothing.
      __sb.Append("General_id: ");
      __sb.Append(General_id);
      __sb.Append(",Attribute_id: ");
      __sb.Append(Attribute_id);
      __sb.Append(",Attribute_value: ");
      __sb.Append(Attribute_value);
      __sb.Append(",Attribute_value_long: ");
      __sb.Append(Attribute_value_long);
      __sb.Append(",Attribute_str: ");
      __sb.Append(Attribute_str);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
