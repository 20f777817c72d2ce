/*
 * Holds a fixed set of player counters, flags and one nested PlayerCDTime record, and converts
 * them to and from a Thrift protocol stream. Each property setter also raises a matching flag in
 * the public __isset struct. Write emits only fields whose flag is raised, so a value that was
 * never assigned is left off the wire rather than sent as zero. Read walks the incoming fields by
 * numeric ID, assigns the known ones through the same setters so their flags are raised too, and
 * skips anything with an unknown ID or an unexpected wire type. ToString prints every property
 * whether or not its flag is set.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.think.messages
{
  /// <summary>
  /// PlayerAttribute
  /// </summary>
  [Serializable]
  public class PlayerAttributeResponse : TBase
  {
    /// <summary>
    /// The backing fields start at their type defaults (0, false or null) until assigned through a
    /// property or by Read. The stored value alone cannot tell a received zero from an absent
    /// field, which is why __isset tracks presence separately.
    /// </summary>
    private short _tfNum;
    private byte _raNum;
    private byte _fMNum;
    private byte _bagSize;
    private byte _perdayTaskDoneNum;
    private byte _imposeNum;
    private short _foceImposeNum;
    private int _tradeNumber;
    private int _legionContribution;
    private int _legionPerdayContriNum;
    private bool _isGetSalary;
    private bool _isAttacked;
    private byte _maxTokenNum;
    private short _extraTokenZZ;
    private short _extraTokenNT;
    private short _extraTokenGJ;
    private short _extraTokenZF;
    private short _extraTokenYK;
    private int _campaignNum;
    private int _attackNum;
    private int _attackedNum;
    /// <summary>
    /// The only reference-typed field here. It stays null when the stream carried no field 22, and
    /// Write then leaves it out.
    /// </summary>
    private PlayerCDTime _playerCDTime;
    private byte _generalCount;
    private short _ordnanceFragments;
    private int _surplus_trainNum;
    private int _train_book_gold;
    private byte _summonZhang;

    /// <summary>
    /// Every property below follows one pattern: the getter returns the backing field, and the
    /// setter raises the matching __isset flag before storing. Assigning even the default value,
    /// for example TfNum = 0, therefore makes Write emit the field. TfNum travels as I16 with field
    /// ID 1.
    /// </summary>
    public short TfNum
    {
      get
      {
        return _tfNum;
      }
      set
      {
        __isset.tfNum = true;
        this._tfNum = value;
      }
    }

    /// <summary>
    /// Byte field 2. Read accepts it only when the incoming header also says Byte; any other wire
    /// type for ID 2 is skipped.
    /// </summary>
    public byte RaNum
    {
      get
      {
        return _raNum;
      }
      set
      {
        __isset.raNum = true;
        this._raNum = value;
      }
    }

    public byte FMNum
    {
      get
      {
        return _fMNum;
      }
      set
      {
        __isset.fMNum = true;
        this._fMNum = value;
      }
    }

    /// <summary>
    /// Byte field 4, holding 0 through 255. A caller assigning from an int needs an explicit cast,
    /// which wraps or throws depending on checked context.
    /// </summary>
    public byte BagSize
    {
      get
      {
        return _bagSize;
      }
      set
      {
        __isset.bagSize = true;
        this._bagSize = value;
      }
    }

    public byte PerdayTaskDoneNum
    {
      get
      {
        return _perdayTaskDoneNum;
      }
      set
      {
        __isset.perdayTaskDoneNum = true;
        this._perdayTaskDoneNum = value;
      }
    }

    public byte ImposeNum
    {
      get
      {
        return _imposeNum;
      }
      set
      {
        __isset.imposeNum = true;
        this._imposeNum = value;
      }
    }

    /// <summary>
    /// Unlike ImposeNum, which is a byte, this property is a 16-bit short. It is sent as I16 field
    /// 7 with a range of −32768 to 32767.
    /// </summary>
    public short FoceImposeNum
    {
      get
      {
        return _foceImposeNum;
      }
      set
      {
        __isset.foceImposeNum = true;
        this._foceImposeNum = value;
      }
    }

    /// <summary>
    /// The three int properties from here are I32 fields 8, 9 and 10, in declaration order.
    /// </summary>
    public int TradeNumber
    {
      get
      {
        return _tradeNumber;
      }
      set
      {
        __isset.tradeNumber = true;
        this._tradeNumber = value;
      }
    }

    public int LegionContribution
    {
      get
      {
        return _legionContribution;
      }
      set
      {
        __isset.legionContribution = true;
        this._legionContribution = value;
      }
    }

    public int LegionPerdayContriNum
    {
      get
      {
        return _legionPerdayContriNum;
      }
      set
      {
        __isset.legionPerdayContriNum = true;
        this._legionPerdayContriNum = value;
      }
    }

    /// <summary>
    /// Bool field 11. Because false is also the default, only __isset.isGetSalary shows whether
    /// false was actually received or assigned.
    /// </summary>
    public bool IsGetSalary
    {
      get
      {
        return _isGetSalary;
      }
      set
      {
        __isset.isGetSalary = true;
        this._isGetSalary = value;
      }
    }

    public bool IsAttacked
    {
      get
      {
        return _isAttacked;
      }
      set
      {
        __isset.isAttacked = true;
        this._isAttacked = value;
      }
    }

    /// <summary>
    /// Byte field 13. It is stored independently of the ExtraToken properties that follow; nothing
    /// here relates or limits them against each other.
    /// </summary>
    public byte MaxTokenNum
    {
      get
      {
        return _maxTokenNum;
      }
      set
      {
        __isset.maxTokenNum = true;
        this._maxTokenNum = value;
      }
    }

    /// <summary>
    /// The five ExtraToken properties are separate I16 fields with IDs 14 through 18, in
    /// declaration order. Each has its own flag and is read and written on its own.
    /// </summary>
    public short ExtraTokenZZ
    {
      get
      {
        return _extraTokenZZ;
      }
      set
      {
        __isset.extraTokenZZ = true;
        this._extraTokenZZ = value;
      }
    }

    public short ExtraTokenNT
    {
      get
      {
        return _extraTokenNT;
      }
      set
      {
        __isset.extraTokenNT = true;
        this._extraTokenNT = value;
      }
    }

    public short ExtraTokenGJ
    {
      get
      {
        return _extraTokenGJ;
      }
      set
      {
        __isset.extraTokenGJ = true;
        this._extraTokenGJ = value;
      }
    }

    public short ExtraTokenZF
    {
      get
      {
        return _extraTokenZF;
      }
      set
      {
        __isset.extraTokenZF = true;
        this._extraTokenZF = value;
      }
    }

    public short ExtraTokenYK
    {
      get
      {
        return _extraTokenYK;
      }
      set
      {
        __isset.extraTokenYK = true;
        this._extraTokenYK = value;
      }
    }

    /// <summary>
    /// CampaignNum, AttackNum and AttackedNum are I32 fields 19, 20 and 21.
    /// </summary>
    public int CampaignNum
    {
      get
      {
        return _campaignNum;
      }
      set
      {
        __isset.campaignNum = true;
        this._campaignNum = value;
      }
    }

    public int AttackNum
    {
      get
      {
        return _attackNum;
      }
      set
      {
        __isset.attackNum = true;
        this._attackNum = value;
      }
    }

    public int AttackedNum
    {
      get
      {
        return _attackedNum;
      }
      set
      {
        __isset.attackedNum = true;
        this._attackedNum = value;
      }
    }

    /// <summary>
    /// Assigning null still raises the presence flag. Write also checks for null, so a flagged null
    /// is skipped instead of dereferenced.
    /// </summary>
    public PlayerCDTime PlayerCDTime
    {
      get
      {
        return _playerCDTime;
      }
      set
      {
        __isset.playerCDTime = true;
        this._playerCDTime = value;
      }
    }

    /// <summary>
    /// Byte field 23; it sits between the struct field 22 and the I16 field 24 in the wire
    /// numbering.
    /// </summary>
    public byte GeneralCount
    {
      get
      {
        return _generalCount;
      }
      set
      {
        __isset.generalCount = true;
        this._generalCount = value;
      }
    }

    public short OrdnanceFragments
    {
      get
      {
        return _ordnanceFragments;
      }
      set
      {
        __isset.ordnanceFragments = true;
        this._ordnanceFragments = value;
      }
    }

    /// <summary>
    /// Surplus_trainNum and Train_book_gold are I32 fields 25 and 26, and SummonZhang below is Byte
    /// field 27, the highest ID used here.
    /// </summary>
    public int Surplus_trainNum
    {
      get
      {
        return _surplus_trainNum;
      }
      set
      {
        __isset.surplus_trainNum = true;
        this._surplus_trainNum = value;
      }
    }

    public int Train_book_gold
    {
      get
      {
        return _train_book_gold;
      }
      set
      {
        __isset.train_book_gold = true;
        this._train_book_gold = value;
      }
    }

    public byte SummonZhang
    {
      get
      {
        return _summonZhang;
      }
      set
      {
        __isset.summonZhang = true;
        this._summonZhang = value;
      }
    }


    /// <summary>
    /// Public presence flags, one per field, named after the wire field names. Setters raise them
    /// and Write reads them, but nothing in this class clears them. Code that wants Write to omit a
    /// field after assigning it must reset the flag directly.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool tfNum;
      public bool raNum;
      public bool fMNum;
      public bool bagSize;
      public bool perdayTaskDoneNum;
      public bool imposeNum;
      public bool foceImposeNum;
      public bool tradeNumber;
      public bool legionContribution;
      public bool legionPerdayContriNum;
      public bool isGetSalary;
      public bool isAttacked;
      public bool maxTokenNum;
      public bool extraTokenZZ;
      public bool extraTokenNT;
      public bool extraTokenGJ;
      public bool extraTokenZF;
      public bool extraTokenYK;
      public bool campaignNum;
      public bool attackNum;
      public bool attackedNum;
      public bool playerCDTime;
      public bool generalCount;
      public bool ordnanceFragments;
      public bool surplus_trainNum;
      public bool train_book_gold;
      public bool summonZhang;
    }

    /// <summary>
    /// Leaves every field at its default and every presence flag false, so a fresh instance writes
    /// only the struct begin, the stop marker and the struct end.
    /// </summary>
    public PlayerAttributeResponse() {
    }

    /// <summary>
    /// Consumes one struct from iprot by reading field headers until the Stop marker and
    /// dispatching on the field ID. Fields may arrive in any order, and a repeated ID overwrites
    /// the earlier value. Flags and values already on this instance are not reset, so reading into
    /// a reused object keeps the old values of fields missing from the new stream.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        // Each header carries only the ID and the wire type; dispatch ignores the field name
        // entirely.
        TField field = iprot.ReadFieldBegin();
        // Stop ends this struct's field list, and no ReadFieldEnd is issued for it.
        if (field.Type == TType.Stop) { 
          break;
        }
        // Each case number must match the ID used for the same property in Write. Changing one
        // side alone makes values land in the wrong property or be skipped.
        switch (field.ID)
        {
          case 1:
            // A matching ID with a different wire type is skipped, not converted. For example,
            // field 1 arriving as I32 leaves TfNum and its flag untouched.
            if (field.Type == TType.I16) {
              TfNum = iprot.ReadI16();
            } else { 
              // Skip consumes the whole value of whatever type was announced, so the stream stays
              // aligned for the next header.
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Byte) {
              RaNum = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Byte) {
              FMNum = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.Byte) {
              BagSize = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.Byte) {
              PerdayTaskDoneNum = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.Byte) {
              ImposeNum = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I16) {
              FoceImposeNum = iprot.ReadI16();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              TradeNumber = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.I32) {
              LegionContribution = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.I32) {
              LegionPerdayContriNum = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.Bool) {
              IsGetSalary = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.Bool) {
              IsAttacked = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 13:
            if (field.Type == TType.Byte) {
              MaxTokenNum = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 14:
            if (field.Type == TType.I16) {
              ExtraTokenZZ = iprot.ReadI16();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 15:
            if (field.Type == TType.I16) {
              ExtraTokenNT = iprot.ReadI16();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 16:
            if (field.Type == TType.I16) {
              ExtraTokenGJ = iprot.ReadI16();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 17:
            if (field.Type == TType.I16) {
              ExtraTokenZF = iprot.ReadI16();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 18:
            if (field.Type == TType.I16) {
              ExtraTokenYK = iprot.ReadI16();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 19:
            if (field.Type == TType.I32) {
              CampaignNum = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 20:
            if (field.Type == TType.I32) {
              AttackNum = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 21:
            if (field.Type == TType.I32) {
              AttackedNum = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 22:
            // A nested struct is accepted only under the Struct wire type; anything else at ID 22
            // is skipped like the scalar mismatches.
            if (field.Type == TType.Struct) {
              // A fresh PlayerCDTime is assigned before its Read runs, so the flag is already
              // raised and the new object is in place even if the nested read throws partway. The
              // nested Read consumes the inner struct through its own stop marker.
              PlayerCDTime = new PlayerCDTime();
              PlayerCDTime.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 23:
            if (field.Type == TType.Byte) {
              GeneralCount = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 24:
            if (field.Type == TType.I16) {
              OrdnanceFragments = iprot.ReadI16();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 25:
            if (field.Type == TType.I32) {
              Surplus_trainNum = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 26:
            if (field.Type == TType.I32) {
              Train_book_gold = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 27:
            if (field.Type == TType.Byte) {
              SummonZhang = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // IDs with no case here, such as anything above 27, are skipped. The rest of the struct
          // can then still be read.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // Pairs with each ReadFieldBegin that did not return Stop, including those whose value was
        // skipped.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes the struct header, then each flagged field in ascending ID order, then the stop
    /// marker and the struct end. Values are not validated; unflagged fields are simply omitted.
    /// For example, with only BagSize = 40 assigned, the output holds one Byte field with ID 4
    /// followed by the stop marker.
    /// </summary>
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("PlayerAttributeResponse");
      oprot.WriteStructBegin(struc);
      // One header object is reused for every field. Each block sets Name, Type and ID before
      // WriteFieldBegin, because any property left unset would still carry the previous field's
      // value.
      TField field = new TField();
      if (__isset.tfNum) {
        field.Name = "tfNum";
        // The type written here must agree with the type check in Read for ID 1, or a peer reading
        // this struct will skip the value.
        field.Type = TType.I16;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(TfNum);
        oprot.WriteFieldEnd();
      }
      if (__isset.raNum) {
        field.Name = "raNum";
        field.Type = TType.Byte;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(RaNum);
        oprot.WriteFieldEnd();
      }
      if (__isset.fMNum) {
        field.Name = "fMNum";
        field.Type = TType.Byte;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(FMNum);
        oprot.WriteFieldEnd();
      }
      if (__isset.bagSize) {
        field.Name = "bagSize";
        field.Type = TType.Byte;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(BagSize);
        oprot.WriteFieldEnd();
      }
      if (__isset.perdayTaskDoneNum) {
        field.Name = "perdayTaskDoneNum";
        field.Type = TType.Byte;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(PerdayTaskDoneNum);
        oprot.WriteFieldEnd();
      }
      if (__isset.imposeNum) {
        field.Name = "imposeNum";
        field.Type = TType.Byte;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(ImposeNum);
        oprot.WriteFieldEnd();
      }
      if (__isset.foceImposeNum) {
        field.Name = "foceImposeNum";
        field.Type = TType.I16;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(FoceImposeNum);
        oprot.WriteFieldEnd();
      }
      if (__isset.tradeNumber) {
        field.Name = "tradeNumber";
        field.Type = TType.I32;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(TradeNumber);
        oprot.WriteFieldEnd();
      }
      if (__isset.legionContribution) {
        field.Name = "legionContribution";
        field.Type = TType.I32;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(LegionContribution);
        oprot.WriteFieldEnd();
      }
      if (__isset.legionPerdayContriNum) {
        field.Name = "legionPerdayContriNum";
        field.Type = TType.I32;
        field.ID = 10;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(LegionPerdayContriNum);
        oprot.WriteFieldEnd();
      }
      if (__isset.isGetSalary) {
        field.Name = "isGetSalary";
        field.Type = TType.Bool;
        field.ID = 11;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(IsGetSalary);
        oprot.WriteFieldEnd();
      }
      if (__isset.isAttacked) {
        field.Name = "isAttacked";
        field.Type = TType.Bool;
        field.ID = 12;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(IsAttacked);
        oprot.WriteFieldEnd();
      }
      if (__isset.maxTokenNum) {
        field.Name = "maxTokenNum";
        field.Type = TType.Byte;
        field.ID = 13;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(MaxTokenNum);
        oprot.WriteFieldEnd();
      }
      if (__isset.extraTokenZZ) {
        field.Name = "extraTokenZZ";
        field.Type = TType.I16;
        field.ID = 14;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(ExtraTokenZZ);
        oprot.WriteFieldEnd();
      }
      if (__isset.extraTokenNT) {
        field.Name = "extraTokenNT";
        field.Type = TType.I16;
        field.ID = 15;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(ExtraTokenNT);
        oprot.WriteFieldEnd();
      }
      if (__isset.extraTokenGJ) {
        field.Name = "extraTokenGJ";
        field.Type = TType.I16;
        field.ID = 16;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(ExtraTokenGJ);
        oprot.WriteFieldEnd();
      }
      if (__isset.extraTokenZF) {
        field.Name = "extraTokenZF";
        field.Type = TType.I16;
        field.ID = 17;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(ExtraTokenZF);
        oprot.WriteFieldEnd();
      }
      if (__isset.extraTokenYK) {
        field.Name = "extraTokenYK";
        field.Type = TType.I16;
        field.ID = 18;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(ExtraTokenYK);
        oprot.WriteFieldEnd();
      }
      if (__isset.campaignNum) {
        field.Name = "campaignNum";
        field.Type = TType.I32;
        field.ID = 19;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(CampaignNum);
        oprot.WriteFieldEnd();
      }
      if (__isset.attackNum) {
        field.Name = "attackNum";
        field.Type = TType.I32;
        field.ID = 20;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(AttackNum);
        oprot.WriteFieldEnd();
      }
      if (__isset.attackedNum) {
        field.Name = "attackedNum";
        field.Type = TType.I32;
        field.ID = 21;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(AttackedNum);
        oprot.WriteFieldEnd();
      }
      // Unlike the value-typed fields, this one also needs a non-null reference; a flagged null is
      // silently omitted.
      if (PlayerCDTime != null && __isset.playerCDTime) {
        field.Name = "playerCDTime";
        field.Type = TType.Struct;
        field.ID = 22;
        oprot.WriteFieldBegin(field);
        // The nested struct writes its own header, fields and stop marker inside this field's
        // framing.
        PlayerCDTime.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (__isset.generalCount) {
        field.Name = "generalCount";
        field.Type = TType.Byte;
        field.ID = 23;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(GeneralCount);
        oprot.WriteFieldEnd();
      }
      if (__isset.ordnanceFragments) {
        field.Name = "ordnanceFragments";
        field.Type = TType.I16;
        field.ID = 24;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(OrdnanceFragments);
        oprot.WriteFieldEnd();
      }
      if (__isset.surplus_trainNum) {
        field.Name = "surplus_trainNum";
        field.Type = TType.I32;
        field.ID = 25;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Surplus_trainNum);
        oprot.WriteFieldEnd();
      }
      if (__isset.train_book_gold) {
        field.Name = "train_book_gold";
        field.Type = TType.I32;
        field.ID = 26;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Train_book_gold);
        oprot.WriteFieldEnd();
      }
      if (__isset.summonZhang) {
        field.Name = "summonZhang";
        field.Type = TType.Byte;
        field.ID = 27;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(SummonZhang);
        oprot.WriteFieldEnd();
      }
      // The stop marker is what ends the receiving Read loop. Without it the reader would parse
      // the following bytes as another field header.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Lists every property in ID order as "Name: value", including ones never set, which appear at
    /// their defaults. The output therefore cannot show whether a field is present. A fresh
    /// instance prints "PlayerAttributeResponse(TfNum: 0,RaNum: 0,…" with PlayerCDTime shown as
    /// &lt;null&gt;.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("PlayerAttributeResponse(");
      __sb.Append("TfNum: ");
      __sb.Append(TfNum);
      __sb.Append(",RaNum: ");
      __sb.Append(RaNum);
      __sb.Append(",FMNum: ");
      __sb.Append(FMNum);
      __sb.Append(",BagSize: ");
      __sb.Append(BagSize);
      __sb.Append(",PerdayTaskDoneNum: ");
      __sb.Append(PerdayTaskDoneNum);
      __sb.Append(",ImposeNum: ");
      __sb.Append(ImposeNum);
      __sb.Append(",FoceImposeNum: ");
      __sb.Append(FoceImposeNum);
      __sb.Append(",TradeNumber: ");
      __sb.Append(TradeNumber);
      __sb.Append(",LegionContribution: ");
      __sb.Append(LegionContribution);
      __sb.Append(",LegionPerdayContriNum: ");
      __sb.Append(LegionPerdayContriNum);
      __sb.Append(",IsGetSalary: ");
      // Bool values append as True or False through StringBuilder's bool overload.
      __sb.Append(IsGetSalary);
      __sb.Append(",IsAttacked: ");
      __sb.Append(IsAttacked);
      __sb.Append(",MaxTokenNum: ");
      __sb.Append(MaxTokenNum);
      __sb.Append(",ExtraTokenZZ: ");
      __sb.Append(ExtraTokenZZ);
      __sb.Append(",ExtraTokenNT: ");
      __sb.Append(ExtraTokenNT);
      __sb.Append(",ExtraTokenGJ: ");
      __sb.Append(ExtraTokenGJ);
      __sb.Append(",ExtraTokenZF: ");
      __sb.Append(ExtraTokenZF);
      __sb.Append(",ExtraTokenYK: ");
      __sb.Append(ExtraTokenYK);
      __sb.Append(",CampaignNum: ");
      __sb.Append(CampaignNum);
      __sb.Append(",AttackNum: ");
      __sb.Append(AttackNum);
      __sb.Append(",AttackedNum: ");
      __sb.Append(AttackedNum);
      __sb.Append(",PlayerCDTime: ");
      // The only null check in ToString, since PlayerCDTime is the only reference-typed property;
      // the nested object's own ToString supplies its text.
      __sb.Append(PlayerCDTime== null ? "<null>" : PlayerCDTime.ToString());
      __sb.Append(",GeneralCount: ");
      __sb.Append(GeneralCount);
      __sb.Append(",OrdnanceFragments: ");
      __sb.Append(OrdnanceFragments);
      __sb.Append(",Surplus_trainNum: ");
      __sb.Append(Surplus_trainNum);
      __sb.Append(",Train_book_gold: ");
      __sb.Append(Train_book_gold);
      __sb.Append(",SummonZhang: ");
      __sb.Append(SummonZhang);
      __sb.Append(")");
      // No trailing separator precedes the closing parenthesis; each comma is written before its
      // label, not after the value.
      return __sb.ToString();
    }

  }

}
