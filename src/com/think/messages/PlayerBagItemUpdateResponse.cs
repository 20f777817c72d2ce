/*
 * Carries one bag change as a Thrift struct: a byte kind and the affected BagResponse. Each setter
 * also marks its field in __isset, and Write emits only marked fields, so a property left
 * untouched is left off the wire rather than sent as zero or null. Read walks fields until the
 * stop marker, matching them by id and type, and assigns through the setters, so a decoded object
 * re-encodes with the same fields present.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One changed bag item (PlayerBagItemsUpdateListResponse.ItemsList): Type 0 added, 1 removed, 2 changed.
  /// </summary>
  [Serializable]
  public class PlayerBagItemUpdateResponse : TBase
  {

    public PlayerBagItemUpdateResponse() {
    }

    /// <summary>
    /// Presence flags that turn true once the matching setter has run; Write checks these, not the
    /// values.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool type;
      public bool bag;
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

    private BagResponse _bag;
    public BagResponse Bag {
      get {
        return _bag;
      }
      set {
        __isset.bag = true;
        this._bag = value;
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
        // An unknown id, or a known id with an unexpected wire type, is skipped, so the rest of
        // the struct still parses.
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.Byte) {
              Type = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Struct) {
              // A fresh BagResponse is made on each occurrence, so a repeated field 2 replaces the
              // earlier one.
              Bag = new BagResponse();
              Bag.Read(iprot);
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

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("PlayerBagItemUpdateResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.type) {
        field.Name = "type";
        field.Type = TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Type);
        oprot.WriteFieldEnd();
      }
      // Needs both a non-null Bag and its flag; assigning null still sets the flag, but nothing is
      // written.
      if (Bag != null && __isset.bag) {
        field.Name = "bag";
        field.Type = TType.Struct;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        Bag.Write(oprot);
        oprot.WriteFieldEnd();
      }
      // The stop marker is what ends the reading loop on the other side.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
