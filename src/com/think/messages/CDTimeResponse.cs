/*
 * Describes one cooldown as eight fields that convert to and from the Thrift wire format, mixing
 * I32, byte, string and bool types. Property setters raise flags in __isset, and Read fills the
 * properties through those setters as fields arrive. Write sends only flagged fields, in ID order
 * 1 to 8, and ends with a Stop marker.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One cooldown; Id and Type identify it. State 2: ready to take; State 0 with no time left: gone.
  /// </summary>
  [Serializable]
  public class CDTimeResponse : TBase
  {

    public CDTimeResponse() {
    }

    /// <summary>
    /// Write checks these flags rather than the values, so IsCanUse = false or State = 0 is still
    /// sent once assigned, while an unassigned field is omitted.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool id;
      public bool type;
      public bool cdTime;
      public bool color;
      public bool state;
      public bool name;
      public bool desc;
      public bool isCanUse;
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

    private byte _type;
    public byte Type {
      get {
        return _type;
      }
      set {
        __isset.type = true;
        this._type = value;
      }
    }

    private int _cdTime;
    public int CdTime {
      get {
        return _cdTime;
      }
      set {
        __isset.cdTime = true;
        this._cdTime = value;
      }
    }

    private byte _color;
    public byte Color {
      get {
        return _color;
      }
      set {
        __isset.color = true;
        this._color = value;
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

    private string _name;
    public string Name {
      get {
        return _name;
      }
      set {
        __isset.name = true;
        this._name = value;
      }
    }

    private string _desc;
    public string Desc {
      get {
        return _desc;
      }
      set {
        __isset.desc = true;
        this._desc = value;
      }
    }

    /// <summary>
    /// A bool defaults to false, so the flag is the only way to tell an explicit false from a value
    /// that was never set.
    /// </summary>
    private bool _isCanUse;
    public bool IsCanUse {
      get {
        return _isCanUse;
      }
      set {
        __isset.isCanUse = true;
        this._isCanUse = value;
      }
    }

    /// <summary>
    /// Reads until Stop, dispatching on field ID. Each ID accepts only its own type, and anything
    /// else, including unknown IDs, is skipped so the property and its flag stay unchanged.
    /// </summary>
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
              Id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Byte) {
              Type = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              CdTime = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.Byte) {
              Color = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.Byte) {
              State = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            // A value under ID 6 or 7 with a type other than String is skipped, leaving Name or
            // Desc and its flag unset.
            if (field.Type == TType.String) {
              Name = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.String) {
              Desc = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.Bool) {
              IsCanUse = iprot.ReadBool();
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
      // Nothing is cleared before reading, so on a reused instance a field absent from the stream
      // keeps its earlier value and flag.
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Example: after Id = 7, State = 2 and Name = null, the output holds field 1 (I32 7), field 5
    /// (byte 2) and Stop. Name is flagged but skipped because its value is null.
    /// </summary>
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CDTimeResponse");
      oprot.WriteStructBegin(struc);
      // This one TField is reused, so each block below must set Name, Type and ID before
      // WriteFieldBegin, or the value goes out with the previous field's setting.
      TField field = new TField();
      if (__isset.id) {
        field.Name = "id";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Id);
        oprot.WriteFieldEnd();
      }
      if (__isset.type) {
        field.Name = "type";
        field.Type = TType.Byte;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Type);
        oprot.WriteFieldEnd();
      }
      if (__isset.cdTime) {
        field.Name = "cdTime";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(CdTime);
        oprot.WriteFieldEnd();
      }
      if (__isset.color) {
        field.Name = "color";
        field.Type = TType.Byte;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Color);
        oprot.WriteFieldEnd();
      }
      if (__isset.state) {
        field.Name = "state";
        field.Type = TType.Byte;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(State);
        oprot.WriteFieldEnd();
      }
      // Name and Desc need both a raised flag and a non-null value. Assigning null still raises
      // the flag but keeps the field off the wire.
      if (Name != null && __isset.name) {
        field.Name = "name";
        field.Type = TType.String;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Name);
        oprot.WriteFieldEnd();
      }
      if (Desc != null && __isset.desc) {
        field.Name = "desc";
        field.Type = TType.String;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Desc);
        oprot.WriteFieldEnd();
      }
      if (__isset.isCanUse) {
        field.Name = "isCanUse";
        field.Type = TType.Bool;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(IsCanUse);
        oprot.WriteFieldEnd();
      }
      // The Stop marker ends Read's loop on the receiving side; without it the reader would take
      // the following bytes as another field.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
