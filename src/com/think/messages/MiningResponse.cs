using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One mine spot: its owner and its cooldown (Remain).
  /// </summary>
  [Serializable]
  public class MiningResponse : TBase
  {

    public MiningResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool id;
      public bool name;
      public bool signals;
      public bool owner_id;
      public bool owner_name;
      public bool remain;
      public bool base_money;
      public bool prob;
      public bool quality;
    }

    private int _id;
    public int Id {
      get {
        return _id;
      }
      set {
        __isset.id = true;
        this._id = value;
      }
    }

    private string _name;
    public string Name {
      get {
        return _name;
      }
      set {
        __isset.name = true;
        this._name = value;
      }
    }

    private string _signals;
    public string Signals {
      get {
        return _signals;
      }
      set {
        __isset.signals = true;
        this._signals = value;
      }
    }

    private int _owner_id;
    public int Owner_id {
      get {
        return _owner_id;
      }
      set {
        __isset.owner_id = true;
        this._owner_id = value;
      }
    }

    private string _owner_name;
    public string Owner_name {
      get {
        return _owner_name;
      }
      set {
        __isset.owner_name = true;
        this._owner_name = value;
      }
    }

    private int _remain;
    public int Remain {
      get {
        return _remain;
      }
      set {
        __isset.remain = true;
        this._remain = value;
      }
    }

    private int _base_money;
    public int Base_money {
      get {
        return _base_money;
      }
      set {
        __isset.base_money = true;
        this._base_money = value;
      }
    }

    private int _prob;
    public int Prob {
      get {
        return _prob;
      }
      set {
        __isset.prob = true;
        this._prob = value;
      }
    }

    private int _quality;
    public int Quality {
      get {
        return _quality;
      }
      set {
        __isset.quality = true;
        this._quality = value;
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
              Id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.String) {
              Name = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.String) {
              Signals = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              Owner_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.String) {
              Owner_name = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              Remain = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              Base_money = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              Prob = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.I32) {
              Quality = iprot.ReadI32();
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
      TStruct struc = new TStruct("MiningResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.id) {
        field.Name = "id";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Id);
        oprot.WriteFieldEnd();
      }
      if (Name != null && __isset.name) {
        field.Name = "name";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Name);
        oprot.WriteFieldEnd();
      }
      if (Signals != null && __isset.signals) {
        field.Name = "signals";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Signals);
        oprot.WriteFieldEnd();
      }
      if (__isset.owner_id) {
        field.Name = "owner_id";
        field.Type = TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Owner_id);
        oprot.WriteFieldEnd();
      }
      if (Owner_name != null && __isset.owner_name) {
        field.Name = "owner_name";
        field.Type = TType.String;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Owner_name);
        oprot.WriteFieldEnd();
      }
      if (__isset.remain) {
        field.Name = "remain";
        field.Type = TType.I32;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Remain);
        oprot.WriteFieldEnd();
      }
      if (__isset.base_money) {
        field.Name = "base_money";
        field.Type = TType.I32;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Base_money);
        oprot.WriteFieldEnd();
      }
      if (__isset.prob) {
        field.Name = "prob";
        field.Type = TType.I32;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Prob);
        oprot.WriteFieldEnd();
      }
      if (__isset.quality) {
        field.Name = "quality";
        field.Type = TType.I32;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Quality);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
