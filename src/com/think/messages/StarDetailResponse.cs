/*
 * Serializes three int32 values, a star level, an icon id and a probability, as Thrift fields 1, 2
 * and 3. Each setter flags its field in __isset. Write emits exactly the flagged fields in id
 * order, and Read sets the properties through those same setters, so decoding and then re-encoding
 * keeps the same set of fields. An unset field reads as 0 and can be told from a real 0 only
 * through the flags.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// A general's star-upgrade data (GeneralResponse.GeneralStar).
  /// </summary>
  [Serializable]
  public class StarDetailResponse : TBase
  {

    public StarDetailResponse() {
    }

    /// <summary>
    /// Zero is a valid value for all three fields, for example a probability of 0, so presence is
    /// kept here and not in the values.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool star_lvl;
      public bool iconID;
      public bool probability;
    }

    private int _star_lvl;
    public int Star_lvl {
      get {
        return _star_lvl;
      }
      set {
        __isset.star_lvl = true;
        this._star_lvl = value;
      }
    }

    private int _iconID;
    public int IconID {
      get {
        return _iconID;
      }
      set {
        __isset.iconID = true;
        this._iconID = value;
      }
    }

    private int _probability;
    public int Probability {
      get {
        return _probability;
      }
      set {
        __isset.probability = true;
        this._probability = value;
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
        // Fields are matched by id, not by position, so any order on the wire works; each id must
        // also carry I32, or it is skipped and its flag stays false.
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              Star_lvl = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              IconID = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              Probability = iprot.ReadI32();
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
    /// If no setter has been called, the output is an empty struct holding only the stop marker.
    /// </summary>
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("StarDetailResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.star_lvl) {
        field.Name = "star_lvl";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Star_lvl);
        oprot.WriteFieldEnd();
      }
      if (__isset.iconID) {
        field.Name = "iconID";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(IconID);
        oprot.WriteFieldEnd();
      }
      if (__isset.probability) {
        field.Name = "probability";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Probability);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
