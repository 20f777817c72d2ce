/*
 * Carries an item's refining state over Thrift: an open flag, the trough list, a minimum player
 * level, a level, an upgrade flag and prompt, and a gold cost. Each property setter raises its own
 * bit in __isset, and Write emits only fields whose bit is set, so a receiver can tell an unset
 * value from a zero. Read walks the incoming fields by ID and assigns through those same setters,
 * so a decoded object writes back the fields it received. Each trough in the list is decoded and
 * encoded by EquipWashTroughResponse's own Read and Write.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// An item's refining: open or not, its troughs and their level.
  /// </summary>
  [Serializable]
  public class EquipWashBaseResponse : TBase
  {

    public EquipWashBaseResponse() {
    }

    /// <summary>
    /// Presence flags, one per property; they start false, and nothing here clears them once a
    /// setter has run.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool isOpen;
      public bool equipWashTroughResponseList;
      public bool minPlayerLvl;
      public bool levle;
      public bool isCanUpgrade;
      public bool upgradeLimitPrompt;
      public bool consumeGold;
    }

    /// <summary>
    /// IsOpen and IsCanUpgrade travel as Thrift Byte values (fields 1 and 5), not as bools.
    /// </summary>
    private byte _isOpen;
    public byte IsOpen {
      get {
        return _isOpen;
      }
      set {
        __isset.isOpen = true;
        this._isOpen = value;
      }
    }

    /// <summary>
    /// The setter flags the list even when given null; Write still leaves field 2 out then, because
    /// it also tests for null.
    /// </summary>
    private List<EquipWashTroughResponse> _equipWashTroughResponseList;
    public List<EquipWashTroughResponse> EquipWashTroughResponseList {
      get {
        return _equipWashTroughResponseList;
      }
      set {
        __isset.equipWashTroughResponseList = true;
        this._equipWashTroughResponseList = value;
      }
    }

    private int _minPlayerLvl;
    public int MinPlayerLvl {
      get {
        return _minPlayerLvl;
      }
      set {
        __isset.minPlayerLvl = true;
        this._minPlayerLvl = value;
      }
    }

    private int _levle;
    public int Levle {
      get {
        return _levle;
      }
      set {
        __isset.levle = true;
        this._levle = value;
      }
    }

    private byte _isCanUpgrade;
    public byte IsCanUpgrade {
      get {
        return _isCanUpgrade;
      }
      set {
        __isset.isCanUpgrade = true;
        this._isCanUpgrade = value;
      }
    }

    private string _upgradeLimitPrompt;
    public string UpgradeLimitPrompt {
      get {
        return _upgradeLimitPrompt;
      }
      set {
        __isset.upgradeLimitPrompt = true;
        this._upgradeLimitPrompt = value;
      }
    }

    private int _consumeGold;
    public int ConsumeGold {
      get {
        return _consumeGold;
      }
      set {
        __isset.consumeGold = true;
        this._consumeGold = value;
      }
    }

    /// <summary>
    /// Decodes fields until the Stop marker, matching each by ID (1 to 7) and expected wire type; a
    /// known ID with the wrong type and any unknown ID are skipped whole, so senders with extra
    /// fields still decode. Fields absent from the stream leave their properties and flags as they
    /// were.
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
              IsOpen = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            // Field 2 is a list of structs: a fresh list replaces any earlier one, then each
            // element is filled by its own Read in stream order; a count of zero leaves an empty
            // but flagged list.
            if (field.Type == TType.List) {
              {
                EquipWashTroughResponseList = new List<EquipWashTroughResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  EquipWashTroughResponse _elem2 = new EquipWashTroughResponse();
                  _elem2 = new EquipWashTroughResponse();
                  _elem2.Read(iprot);
                  EquipWashTroughResponseList.Add(_elem2);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              MinPlayerLvl = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              Levle = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.Byte) {
              IsCanUpgrade = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.String) {
              UpgradeLimitPrompt = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              ConsumeGold = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // ReadFieldEnd runs for every field, handled or skipped, to keep the protocol's field
        // framing in step.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Encodes in ascending field ID order, each field only when its flag is set and, for the list
    /// and the string, its value is non-null; WriteFieldStop then ends the struct so the reader's
    /// loop can stop. Example: a fresh object with only ConsumeGold = 50 set writes field 7 and the
    /// stop marker, nothing else.
    /// </summary>
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("EquipWashBaseResponse");
      oprot.WriteStructBegin(struc);
      // One TField is reused for every field; Name, Type and ID are all overwritten before each
      // WriteFieldBegin.
      TField field = new TField();
      if (__isset.isOpen) {
        field.Name = "isOpen";
        field.Type = TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(IsOpen);
        oprot.WriteFieldEnd();
      }
      if (EquipWashTroughResponseList != null && __isset.equipWashTroughResponseList) {
        field.Name = "equipWashTroughResponseList";
        field.Type = TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          // The list header records element type Struct and the count, so each element's Write
          // must emit exactly one struct.
          oprot.WriteListBegin(new TList(TType.Struct, EquipWashTroughResponseList.Count));
          foreach (EquipWashTroughResponse _iter3 in EquipWashTroughResponseList)
          {
            _iter3.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (__isset.minPlayerLvl) {
        field.Name = "minPlayerLvl";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(MinPlayerLvl);
        oprot.WriteFieldEnd();
      }
      if (__isset.levle) {
        field.Name = "levle";
        field.Type = TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Levle);
        oprot.WriteFieldEnd();
      }
      if (__isset.isCanUpgrade) {
        field.Name = "isCanUpgrade";
        field.Type = TType.Byte;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(IsCanUpgrade);
        oprot.WriteFieldEnd();
      }
      if (UpgradeLimitPrompt != null && __isset.upgradeLimitPrompt) {
        field.Name = "upgradeLimitPrompt";
        field.Type = TType.String;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(UpgradeLimitPrompt);
        oprot.WriteFieldEnd();
      }
      if (__isset.consumeGold) {
        field.Name = "consumeGold";
        field.Type = TType.I32;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(ConsumeGold);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
