/*
 * Holds fourteen 32-bit stats of a general and converts them to and from the Thrift wire format.
 * Each property setter raises its matching flag in __isset. Read fills the properties through
 * those setters as it walks the incoming fields, and Write sends back only the properties whose
 * flags are raised. Field IDs 1 through 14 tie each property to its wire slot in declaration
 * order, and Read and Write must agree on each ID and on the I32 type.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// A general's advanced stats (GeneralResponse.AdvProp).
  /// </summary>
  [Serializable]
  public class AdvPropertyResponse : TBase
  {

    public AdvPropertyResponse() {
    }

    /// <summary>
    /// One flag per property records whether it has been assigned. Write checks these flags, not
    /// the values, so a stat set to 0 is still sent while a stat never assigned is left off the
    /// wire.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// Isset is a struct held in a field, so a caller can clear one flag directly, e.g.
    /// __isset.hitRate = false, which keeps the stored value but drops field 12 from the next
    /// Write.
    /// </summary>
    [Serializable]
    public struct Isset {
      public bool maxHp;
      public bool initiative;
      public bool physicsAttack;
      public bool physicsDefense;
      public bool magicAttack;
      public bool magicDefense;
      public bool skillAttack;
      public bool skillDefense;
      public bool eviteRate;
      public bool criticalHitRate;
      public bool turnBackRate;
      public bool hitRate;
      public bool tenacityRate;
      public bool destroyRate;
    }

    /// <summary>
    /// Every property below follows this pattern: a private backing field defaulting to 0, and a
    /// setter that records the assignment in __isset before storing the value.
    /// </summary>
    private int _maxHp;
    public int MaxHp {
      get {
        return _maxHp;
      }
      // Any assignment, including one made by Read, marks the field as present; no setter clears
      // the flag.
      set {
        __isset.maxHp = true;
        this._maxHp = value;
      }
    }

    private int _initiative;
    public int Initiative {
      get {
        return _initiative;
      }
      set {
        __isset.initiative = true;
        this._initiative = value;
      }
    }

    private int _physicsAttack;
    public int PhysicsAttack {
      get {
        return _physicsAttack;
      }
      set {
        __isset.physicsAttack = true;
        this._physicsAttack = value;
      }
    }

    private int _physicsDefense;
    public int PhysicsDefense {
      get {
        return _physicsDefense;
      }
      set {
        __isset.physicsDefense = true;
        this._physicsDefense = value;
      }
    }

    private int _magicAttack;
    public int MagicAttack {
      get {
        return _magicAttack;
      }
      set {
        __isset.magicAttack = true;
        this._magicAttack = value;
      }
    }

    private int _magicDefense;
    public int MagicDefense {
      get {
        return _magicDefense;
      }
      set {
        __isset.magicDefense = true;
        this._magicDefense = value;
      }
    }

    private int _skillAttack;
    public int SkillAttack {
      get {
        return _skillAttack;
      }
      set {
        __isset.skillAttack = true;
        this._skillAttack = value;
      }
    }

    private int _skillDefense;
    public int SkillDefense {
      get {
        return _skillDefense;
      }
      set {
        __isset.skillDefense = true;
        this._skillDefense = value;
      }
    }

    private int _eviteRate;
    public int EviteRate {
      get {
        return _eviteRate;
      }
      set {
        __isset.eviteRate = true;
        this._eviteRate = value;
      }
    }

    private int _criticalHitRate;
    public int CriticalHitRate {
      get {
        return _criticalHitRate;
      }
      set {
        __isset.criticalHitRate = true;
        this._criticalHitRate = value;
      }
    }

    private int _turnBackRate;
    public int TurnBackRate {
      get {
        return _turnBackRate;
      }
      set {
        __isset.turnBackRate = true;
        this._turnBackRate = value;
      }
    }

    private int _hitRate;
    public int HitRate {
      get {
        return _hitRate;
      }
      set {
        __isset.hitRate = true;
        this._hitRate = value;
      }
    }

    private int _tenacityRate;
    public int TenacityRate {
      get {
        return _tenacityRate;
      }
      set {
        __isset.tenacityRate = true;
        this._tenacityRate = value;
      }
    }

    private int _destroyRate;
    public int DestroyRate {
      get {
        return _destroyRate;
      }
      set {
        __isset.destroyRate = true;
        this._destroyRate = value;
      }
    }

    /// <summary>
    /// Reads fields one at a time until the protocol reports a Stop marker, dispatching on the
    /// field ID. Fields may arrive in any order and any may be missing, in which case that property
    /// keeps its current value and flag.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        field = iprot.ReadFieldBegin();
        // The Stop marker ends the struct and carries no ID or value, so the loop must break
        // before the switch.
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          // Each known ID is accepted only with the I32 type. A matching ID with a different type
          // is skipped rather than read, so the property and its flag stay untouched and the
          // stream stays aligned.
          case 1:
            if (field.Type == TType.I32) {
              // For example, a field with ID 1, type I32 and value 1200 sets MaxHp to 1200 and
              // raises __isset.maxHp.
              MaxHp = iprot.ReadI32();
            } else { 
              // Skip consumes the whole value of the given type, so the next ReadFieldBegin starts
              // at the following field.
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              Initiative = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              PhysicsAttack = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              PhysicsDefense = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              MagicAttack = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              MagicDefense = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              SkillAttack = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              SkillDefense = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.I32) {
              EviteRate = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.I32) {
              CriticalHitRate = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.I32) {
              TurnBackRate = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.I32) {
              HitRate = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 13:
            if (field.Type == TType.I32) {
              TenacityRate = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 14:
            if (field.Type == TType.I32) {
              DestroyRate = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // IDs outside 1 to 14 are skipped, so the fields this class knows are still parsed.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // Every field, whether read or skipped, is closed here before the next one is fetched.
        iprot.ReadFieldEnd();
      }
      // Read does not reset flags or values first, so on a reused instance a stat absent from the
      // new stream keeps its earlier value and flag.
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes a struct named AdvPropertyResponse holding only the flagged stats in ascending ID
    /// order, followed by a Stop marker.
    /// </summary>
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("AdvPropertyResponse");
      oprot.WriteStructBegin(struc);
      // One TField is reused for every field, so each block below sets Name, Type and ID again
      // before WriteFieldBegin. A block that left one of them unchanged would label its value with
      // the previous field's setting.
      TField field = new TField();
      // Example: after MaxHp = 0 and HitRate = 35 on a new instance, only field 1 with value 0 and
      // field 12 with value 35 are written.
      if (__isset.maxHp) {
        field.Name = "maxHp";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(MaxHp);
        oprot.WriteFieldEnd();
      }
      if (__isset.initiative) {
        field.Name = "initiative";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Initiative);
        oprot.WriteFieldEnd();
      }
      if (__isset.physicsAttack) {
        field.Name = "physicsAttack";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(PhysicsAttack);
        oprot.WriteFieldEnd();
      }
      if (__isset.physicsDefense) {
        field.Name = "physicsDefense";
        field.Type = TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(PhysicsDefense);
        oprot.WriteFieldEnd();
      }
      if (__isset.magicAttack) {
        field.Name = "magicAttack";
        field.Type = TType.I32;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(MagicAttack);
        oprot.WriteFieldEnd();
      }
      if (__isset.magicDefense) {
        field.Name = "magicDefense";
        field.Type = TType.I32;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(MagicDefense);
        oprot.WriteFieldEnd();
      }
      if (__isset.skillAttack) {
        field.Name = "skillAttack";
        field.Type = TType.I32;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(SkillAttack);
        oprot.WriteFieldEnd();
      }
      if (__isset.skillDefense) {
        field.Name = "skillDefense";
        field.Type = TType.I32;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(SkillDefense);
        oprot.WriteFieldEnd();
      }
      if (__isset.eviteRate) {
        field.Name = "eviteRate";
        field.Type = TType.I32;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(EviteRate);
        oprot.WriteFieldEnd();
      }
      if (__isset.criticalHitRate) {
        field.Name = "criticalHitRate";
        field.Type = TType.I32;
        field.ID = 10;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(CriticalHitRate);
        oprot.WriteFieldEnd();
      }
      if (__isset.turnBackRate) {
        field.Name = "turnBackRate";
        field.Type = TType.I32;
        field.ID = 11;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(TurnBackRate);
        oprot.WriteFieldEnd();
      }
      if (__isset.hitRate) {
        field.Name = "hitRate";
        field.Type = TType.I32;
        field.ID = 12;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(HitRate);
        oprot.WriteFieldEnd();
      }
      if (__isset.tenacityRate) {
        field.Name = "tenacityRate";
        field.Type = TType.I32;
        field.ID = 13;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(TenacityRate);
        oprot.WriteFieldEnd();
      }
      if (__isset.destroyRate) {
        field.Name = "destroyRate";
        field.Type = TType.I32;
        field.ID = 14;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(DestroyRate);
        oprot.WriteFieldEnd();
      }
      // The Stop marker is what ends Read's loop; without it a reader would treat the following
      // bytes as another field.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
