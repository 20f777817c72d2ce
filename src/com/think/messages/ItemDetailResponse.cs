using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The kind of an item: name, icon, level, body part and the soldier types that may wear it.
  /// </summary>
  [Serializable]
  public class ItemDetailResponse : TBase
  {

    public ItemDetailResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool itemId;
      public bool goodsName;
      public bool iconID;
      public bool description;
      public bool trait;
      public bool requiredLevel;
      public bool intensifyLvl;
      public bool bodyPart;
      public bool singleGoodsType;
      public bool requiedVocation;
      public bool isUpgrade;
      public bool wish_probability;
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

    private string _goodsName;
    public string GoodsName {
      get {
        return _goodsName;
      }
      set {
        __isset.goodsName = true;
        this._goodsName = value;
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

    private string _description;
    public string Description {
      get {
        return _description;
      }
      set {
        __isset.description = true;
        this._description = value;
      }
    }

    private byte _trait;
    public byte Trait {
      get {
        return _trait;
      }
      set {
        __isset.trait = true;
        this._trait = value;
      }
    }

    private short _requiredLevel;
    public short RequiredLevel {
      get {
        return _requiredLevel;
      }
      set {
        __isset.requiredLevel = true;
        this._requiredLevel = value;
      }
    }

    private string _intensifyLvl;
    public string IntensifyLvl {
      get {
        return _intensifyLvl;
      }
      set {
        __isset.intensifyLvl = true;
        this._intensifyLvl = value;
      }
    }

    private int _bodyPart;
    public int BodyPart {
      get {
        return _bodyPart;
      }
      set {
        __isset.bodyPart = true;
        this._bodyPart = value;
      }
    }

    private byte _singleGoodsType;
    public byte SingleGoodsType {
      get {
        return _singleGoodsType;
      }
      set {
        __isset.singleGoodsType = true;
        this._singleGoodsType = value;
      }
    }

    private string _requiedVocation;
    public string RequiedVocation {
      get {
        return _requiedVocation;
      }
      set {
        __isset.requiedVocation = true;
        this._requiedVocation = value;
      }
    }

    private bool _isUpgrade;
    public bool IsUpgrade {
      get {
        return _isUpgrade;
      }
      set {
        __isset.isUpgrade = true;
        this._isUpgrade = value;
      }
    }

    private int _wish_probability;
    public int Wish_probability {
      get {
        return _wish_probability;
      }
      set {
        __isset.wish_probability = true;
        this._wish_probability = value;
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
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              ItemId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.String) {
              GoodsName = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              IconID = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.String) {
              Description = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.Byte) {
              Trait = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I16) {
              RequiredLevel = iprot.ReadI16();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.String) {
              IntensifyLvl = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              BodyPart = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.Byte) {
              SingleGoodsType = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.String) {
              RequiedVocation = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.Bool) {
              IsUpgrade = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.I32) {
              Wish_probability = iprot.ReadI32();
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
      TStruct struc = new TStruct("ItemDetailResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.itemId) {
        field.Name = "itemId";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(ItemId);
        oprot.WriteFieldEnd();
      }
      if (GoodsName != null && __isset.goodsName) {
        field.Name = "goodsName";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(GoodsName);
        oprot.WriteFieldEnd();
      }
      if (__isset.iconID) {
        field.Name = "iconID";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(IconID);
        oprot.WriteFieldEnd();
      }
      if (Description != null && __isset.description) {
        field.Name = "description";
        field.Type = TType.String;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Description);
        oprot.WriteFieldEnd();
      }
      if (__isset.trait) {
        field.Name = "trait";
        field.Type = TType.Byte;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Trait);
        oprot.WriteFieldEnd();
      }
      if (__isset.requiredLevel) {
        field.Name = "requiredLevel";
        field.Type = TType.I16;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(RequiredLevel);
        oprot.WriteFieldEnd();
      }
      if (IntensifyLvl != null && __isset.intensifyLvl) {
        field.Name = "intensifyLvl";
        field.Type = TType.String;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(IntensifyLvl);
        oprot.WriteFieldEnd();
      }
      if (__isset.bodyPart) {
        field.Name = "bodyPart";
        field.Type = TType.I32;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(BodyPart);
        oprot.WriteFieldEnd();
      }
      if (__isset.singleGoodsType) {
        field.Name = "singleGoodsType";
        field.Type = TType.Byte;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(SingleGoodsType);
        oprot.WriteFieldEnd();
      }
      if (RequiedVocation != null && __isset.requiedVocation) {
        field.Name = "requiedVocation";
        field.Type = TType.String;
        field.ID = 10;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(RequiedVocation);
        oprot.WriteFieldEnd();
      }
      if (__isset.isUpgrade) {
        field.Name = "isUpgrade";
        field.Type = TType.Bool;
        field.ID = 11;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(IsUpgrade);
        oprot.WriteFieldEnd();
      }
      if (__isset.wish_probability) {
        field.Name = "wish_probability";
        field.Type = TType.I32;
        field.ID = 12;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Wish_probability);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
