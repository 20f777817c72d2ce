/*
 * Describes one refining trough for Thrift transfer: its position, current value, reference text,
 * colour, attribute index and effect. Setters record presence in __isset, Read fills properties
 * from fields 1 to 6 through those setters, and Write sends back only the flagged ones.
 * EquipWashBaseResponse reads and writes a list of these as struct elements of its field 2.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One refining trough: its attribute, value and colour.
  /// </summary>
  [Serializable]
  public class EquipWashTroughResponse : TBase
  {

    public EquipWashTroughResponse() {
    }

    /// <summary>
    /// One presence flag per property, false until its setter runs; Write consults these rather
    /// than the values, so an explicit zero is still sent.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool index;
      public bool curValue;
      public bool referenceValue;
      public bool color;
      public bool attributeIndex;
      public bool effect;
    }

    private byte _index;
    public byte Index {
      get {
        return _index;
      }
      set {
        __isset.index = true;
        this._index = value;
      }
    }

    private int _curValue;
    public int CurValue {
      get {
        return _curValue;
      }
      set {
        __isset.curValue = true;
        this._curValue = value;
      }
    }

    /// <summary>
    /// ReferenceValue is the only reference-typed property, so it alone needs a non-null value as
    /// well as its flag to be written.
    /// </summary>
    private string _referenceValue;
    public string ReferenceValue {
      get {
        return _referenceValue;
      }
      set {
        __isset.referenceValue = true;
        this._referenceValue = value;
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

    private byte _attributeIndex;
    public byte AttributeIndex {
      get {
        return _attributeIndex;
      }
      set {
        __isset.attributeIndex = true;
        this._attributeIndex = value;
      }
    }

    private byte _effect;
    public byte Effect {
      get {
        return _effect;
      }
      set {
        __isset.effect = true;
        this._effect = value;
      }
    }

    /// <summary>
    /// Reads fields until Stop, dispatching on ID and checking the wire type; mismatches and
    /// unknown IDs go through TProtocolUtil.Skip so the stream position stays correct. Example: a
    /// byte arriving under ID 2, which expects I32, is skipped, and CurValue keeps its old value
    /// and flag.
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
            if (field.Type == TType.Byte) {
              Index = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              CurValue = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.String) {
              ReferenceValue = iprot.ReadString();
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
              AttributeIndex = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.Byte) {
              Effect = iprot.ReadByte();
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

    /// <summary>
    /// Writes flagged fields in ID order under their wire names, then a Stop marker; an object
    /// whose setters were never called writes just an empty struct.
    /// </summary>
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("EquipWashTroughResponse");
      oprot.WriteStructBegin(struc);
      // The same TField instance is refilled for each field before WriteFieldBegin.
      TField field = new TField();
      if (__isset.index) {
        field.Name = "index";
        field.Type = TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Index);
        oprot.WriteFieldEnd();
      }
      if (__isset.curValue) {
        field.Name = "curValue";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(CurValue);
        oprot.WriteFieldEnd();
      }
      // A flagged but null ReferenceValue is left out rather than written, so the reading side
      // will not set its flag.
      if (ReferenceValue != null && __isset.referenceValue) {
        field.Name = "referenceValue";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(ReferenceValue);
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
      if (__isset.attributeIndex) {
        field.Name = "attributeIndex";
        field.Type = TType.Byte;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(AttributeIndex);
        oprot.WriteFieldEnd();
      }
      if (__isset.effect) {
        field.Name = "effect";
        field.Type = TType.Byte;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Effect);
        oprot.WriteFieldEnd();
      }
      // The Stop marker is what ends the reader's field loop; the struct end follows it.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
