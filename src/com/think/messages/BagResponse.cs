/*
 * Describes one item, in a bag slot or on a general, as seven fields that convert to and from the
 * Thrift wire format. Setters raise per-field flags in __isset. Read assigns through those setters
 * and builds a nested ItemDetailResponse for field 6, and Write sends only flagged fields in ID
 * order. Field types vary: I16 for index and count, I32 for the ids, a byte for type and a struct
 * for the detail. Read and Write must keep each ID paired with the same type.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One item in a bag slot or worn by a general (GeneralResponse.EquipmentOnBody).
  /// </summary>
  [Serializable]
  public class BagResponse : TBase
  {

    public BagResponse() {
    }

    /// <summary>
    /// A flag is raised by any assignment, including zero or null, and Write checks it before
    /// sending a field.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool index;
      public bool generalID;
      public bool instanceID;
      public bool nums;
      public bool type;
      public bool itemDetail;
      public bool itemId;
    }

    private short _index;
    public short Index {
      get {
        return _index;
      }
      set {
        __isset.index = true;
        this._index = value;
      }
    }

    private int _generalID;
    public int GeneralID {
      get {
        return _generalID;
      }
      set {
        __isset.generalID = true;
        this._generalID = value;
      }
    }

    private int _instanceID;
    public int InstanceID {
      get {
        return _instanceID;
      }
      set {
        __isset.instanceID = true;
        this._instanceID = value;
      }
    }

    private short _nums;
    public short Nums {
      get {
        return _nums;
      }
      set {
        __isset.nums = true;
        this._nums = value;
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

    /// <summary>
    /// The nested detail is held by reference. Assigning null still raises its flag, but Write
    /// leaves the field out while the value is null.
    /// </summary>
    private ItemDetailResponse _itemDetail;
    public ItemDetailResponse ItemDetail {
      get {
        return _itemDetail;
      }
      set {
        __isset.itemDetail = true;
        this._itemDetail = value;
      }
    }

    private int _itemId;
    public int ItemId {
      get {
        return _itemId;
      }
      set {
        __isset.itemId = true;
        this._itemId = value;
      }
    }

    /// <summary>
    /// Walks incoming fields until Stop. Unknown IDs and fields whose type does not match the
    /// expected one are skipped, leaving their properties and flags as they were.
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
            if (field.Type == TType.I16) {
              Index = iprot.ReadI16();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              GeneralID = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              InstanceID = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I16) {
              Nums = iprot.ReadI16();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.Byte) {
              Type = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.Struct) {
              // A new ItemDetailResponse is created for each incoming field 6 and fills itself
              // from the same protocol. It consumes the nested struct up to its own Stop before
              // ReadFieldEnd runs here.
              ItemDetail = new ItemDetailResponse();
              ItemDetail.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              ItemId = iprot.ReadI32();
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
      // Flags and values are not cleared at the start, so a reused instance keeps any field the
      // new stream lacks.
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes the flagged fields in ascending ID order and ends with Stop. For example, an item
    /// with only Index = 3 and Nums = 10 set yields field 1 (I16 3), field 4 (I16 10) and the Stop
    /// marker.
    /// </summary>
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("BagResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.index) {
        field.Name = "index";
        field.Type = TType.I16;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(Index);
        oprot.WriteFieldEnd();
      }
      if (__isset.generalID) {
        field.Name = "generalID";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(GeneralID);
        oprot.WriteFieldEnd();
      }
      if (__isset.instanceID) {
        field.Name = "instanceID";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(InstanceID);
        oprot.WriteFieldEnd();
      }
      if (__isset.nums) {
        field.Name = "nums";
        field.Type = TType.I16;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(Nums);
        oprot.WriteFieldEnd();
      }
      if (__isset.type) {
        field.Name = "type";
        field.Type = TType.Byte;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Type);
        oprot.WriteFieldEnd();
      }
      // The struct field needs both a raised flag and a non-null reference, because Write is
      // called on the nested object.
      if (ItemDetail != null && __isset.itemDetail) {
        field.Name = "itemDetail";
        field.Type = TType.Struct;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        ItemDetail.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (__isset.itemId) {
        field.Name = "itemId";
        field.Type = TType.I32;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(ItemId);
        oprot.WriteFieldEnd();
      }
      // Stop ends the reader's loop, including the nested read when this struct sits inside
      // another message.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
