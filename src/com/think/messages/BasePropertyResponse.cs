/*
 * Carries three 32-bit base stats of a general and converts them to and from the Thrift wire
 * format using field IDs 1 to 3. Each setter raises a flag in __isset, and Read assigns through
 * the setters as fields arrive. Write sends only the flagged stats, then the Stop marker.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// A general's base stats (GeneralResponse.BaseProp).
  /// </summary>
  [Serializable]
  public class BasePropertyResponse : TBase
  {

    public BasePropertyResponse() {
    }

    /// <summary>
    /// A stat set to 0 is still flagged and sent; one never assigned stays unflagged and is left
    /// out.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool power;
      public bool magic;
      public bool skill;
    }

    private int _power;
    public int Power {
      get {
        return _power;
      }
      set {
        __isset.power = true;
        this._power = value;
      }
    }

    private int _magic;
    public int Magic {
      get {
        return _magic;
      }
      set {
        __isset.magic = true;
        this._magic = value;
      }
    }

    private int _skill;
    public int Skill {
      get {
        return _skill;
      }
      set {
        __isset.skill = true;
        this._skill = value;
      }
    }

    /// <summary>
    /// Fields may arrive in any order. An unknown ID, or a type other than I32 for IDs 1 to 3, is
    /// skipped, so the matching property keeps its prior value and flag.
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
              Power = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              Magic = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              Skill = iprot.ReadI32();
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
    /// Example: with Power = 50 and Skill = 20 set, the output holds field 1 (50), field 3 (20) and
    /// Stop, with no field 2.
    /// </summary>
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("BasePropertyResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.power) {
        field.Name = "power";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Power);
        oprot.WriteFieldEnd();
      }
      if (__isset.magic) {
        field.Name = "magic";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Magic);
        oprot.WriteFieldEnd();
      }
      if (__isset.skill) {
        field.Name = "skill";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Skill);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
