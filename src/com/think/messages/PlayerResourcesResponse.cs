using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The player's resources (PlayerResponse.PlayerResources).
  /// </summary>
  [Serializable]
  public class PlayerResourcesResponse : TBase
  {

    public PlayerResourcesResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool exploit;
      public bool forces;
      public bool loyalty;
      public bool officerId;
      public bool prestige;
      public bool food;
      public bool maxFood;
      public bool maxForces;
    }

    private int _exploit;
    public int Exploit {
      get {
        return _exploit;
      }
      set {
        __isset.exploit = true;
        this._exploit = value;
      }
    }

    private int _forces;
    public int Forces {
      get {
        return _forces;
      }
      set {
        __isset.forces = true;
        this._forces = value;
      }
    }

    private int _loyalty;
    public int Loyalty {
      get {
        return _loyalty;
      }
      set {
        __isset.loyalty = true;
        this._loyalty = value;
      }
    }

    private int _officerId;
    public int OfficerId {
      get {
        return _officerId;
      }
      set {
        __isset.officerId = true;
        this._officerId = value;
      }
    }

    private int _prestige;
    public int Prestige {
      get {
        return _prestige;
      }
      set {
        __isset.prestige = true;
        this._prestige = value;
      }
    }

    private int _food;
    public int Food {
      get {
        return _food;
      }
      set {
        __isset.food = true;
        this._food = value;
      }
    }

    private int _maxFood;
    public int MaxFood {
      get {
        return _maxFood;
      }
      set {
        __isset.maxFood = true;
        this._maxFood = value;
      }
    }

    private int _maxForces;
    public int MaxForces {
      get {
        return _maxForces;
      }
      set {
        __isset.maxForces = true;
        this._maxForces = value;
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
              Exploit = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              Forces = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              Loyalty = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              OfficerId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              Prestige = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              Food = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              MaxFood = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              MaxForces = iprot.ReadI32();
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
      TStruct struc = new TStruct("PlayerResourcesResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.exploit) {
        field.Name = "exploit";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Exploit);
        oprot.WriteFieldEnd();
      }
      if (__isset.forces) {
        field.Name = "forces";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Forces);
        oprot.WriteFieldEnd();
      }
      if (__isset.loyalty) {
        field.Name = "loyalty";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Loyalty);
        oprot.WriteFieldEnd();
      }
      if (__isset.officerId) {
        field.Name = "officerId";
        field.Type = TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(OfficerId);
        oprot.WriteFieldEnd();
      }
      if (__isset.prestige) {
        field.Name = "prestige";
        field.Type = TType.I32;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Prestige);
        oprot.WriteFieldEnd();
      }
      if (__isset.food) {
        field.Name = "food";
        field.Type = TType.I32;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Food);
        oprot.WriteFieldEnd();
      }
      if (__isset.maxFood) {
        field.Name = "maxFood";
        field.Type = TType.I32;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(MaxFood);
        oprot.WriteFieldEnd();
      }
      if (__isset.maxForces) {
        field.Name = "maxForces";
        field.Type = TType.I32;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(MaxForces);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
