using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// A badge operation: 0 the list, 3 combine, 4 batch combine.
  /// </summary>
  [Serializable]
  public class PlayerStarBagRequest : TBase
  {

    public PlayerStarBagRequest() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool operation;
      public bool general_id;
      public bool star_id;
      public bool index;
      public bool nums;
      public bool protectionId;
      public bool luckyId;
      public bool autoBuyProtection;
      public bool autoBuyLucky;
      public bool times;
    }

    private byte _operation;
    public byte Operation {
      get {
        return _operation;
      }
      set {
        __isset.operation = true;
        this._operation = value;
      }
    }

    private int _general_id;
    public int General_id {
      get {
        return _general_id;
      }
      set {
        __isset.general_id = true;
        this._general_id = value;
      }
    }

    private int _star_id;
    public int Star_id {
      get {
        return _star_id;
      }
      set {
        __isset.star_id = true;
        this._star_id = value;
      }
    }

    private int _index;
    public int Index {
      get {
        return _index;
      }
      set {
        __isset.index = true;
        this._index = value;
      }
    }

    private int _nums;
    public int Nums {
      get {
        return _nums;
      }
      set {
        __isset.nums = true;
        this._nums = value;
      }
    }

    private int _protectionId;
    public int ProtectionId {
      get {
        return _protectionId;
      }
      set {
        __isset.protectionId = true;
        this._protectionId = value;
      }
    }

    private int _luckyId;
    public int LuckyId {
      get {
        return _luckyId;
      }
      set {
        __isset.luckyId = true;
        this._luckyId = value;
      }
    }

    private bool _autoBuyProtection;
    public bool AutoBuyProtection {
      get {
        return _autoBuyProtection;
      }
      set {
        __isset.autoBuyProtection = true;
        this._autoBuyProtection = value;
      }
    }

    private bool _autoBuyLucky;
    public bool AutoBuyLucky {
      get {
        return _autoBuyLucky;
      }
      set {
        __isset.autoBuyLucky = true;
        this._autoBuyLucky = value;
      }
    }

    private int _times;
    public int Times {
      get {
        return _times;
      }
      set {
        __isset.times = true;
        this._times = value;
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
            if (field.Type == TType.Byte) {
              Operation = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              General_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              Star_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              Index = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              Nums = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              ProtectionId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              LuckyId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.Bool) {
              AutoBuyProtection = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.Bool) {
              AutoBuyLucky = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.I32) {
              Times = iprot.ReadI32();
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
      TStruct struc = new TStruct("PlayerStarBagRequest");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.operation) {
        field.Name = "operation";
        field.Type = TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Operation);
        oprot.WriteFieldEnd();
      }
      if (__isset.general_id) {
        field.Name = "general_id";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(General_id);
        oprot.WriteFieldEnd();
      }
      if (__isset.star_id) {
        field.Name = "star_id";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Star_id);
        oprot.WriteFieldEnd();
      }
      if (__isset.index) {
        field.Name = "index";
        field.Type = TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Index);
        oprot.WriteFieldEnd();
      }
      if (__isset.nums) {
        field.Name = "nums";
        field.Type = TType.I32;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Nums);
        oprot.WriteFieldEnd();
      }
      if (__isset.protectionId) {
        field.Name = "protectionId";
        field.Type = TType.I32;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(ProtectionId);
        oprot.WriteFieldEnd();
      }
      if (__isset.luckyId) {
        field.Name = "luckyId";
        field.Type = TType.I32;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(LuckyId);
        oprot.WriteFieldEnd();
      }
      if (__isset.autoBuyProtection) {
        field.Name = "autoBuyProtection";
        field.Type = TType.Bool;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(AutoBuyProtection);
        oprot.WriteFieldEnd();
      }
      if (__isset.autoBuyLucky) {
        field.Name = "autoBuyLucky";
        field.Type = TType.Bool;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(AutoBuyLucky);
        oprot.WriteFieldEnd();
      }
      if (__isset.times) {
        field.Name = "times";
        field.Type = TType.I32;
        field.ID = 10;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Times);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
