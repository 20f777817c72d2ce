using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The mining screen: the spots, the daily figures and the player's two cooldowns.
  /// </summary>
  [Serializable]
  public class MiningMainResponse : TBase
  {

    public MiningMainResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool steal_count;
      public bool today_money;
      public bool today_item;
      public bool base_money;
      public bool image;
      public bool inTime;
      public bool cd1;
      public bool cd2;
      public bool miningList;
    }

    private int _steal_count;
    public int Steal_count {
      get {
        return _steal_count;
      }
      set {
        __isset.steal_count = true;
        this._steal_count = value;
      }
    }

    private int _today_money;
    public int Today_money {
      get {
        return _today_money;
      }
      set {
        __isset.today_money = true;
        this._today_money = value;
      }
    }

    private int _today_item;
    public int Today_item {
      get {
        return _today_item;
      }
      set {
        __isset.today_item = true;
        this._today_item = value;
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

    private int _image;
    public int Image {
      get {
        return _image;
      }
      set {
        __isset.image = true;
        this._image = value;
      }
    }

    private byte _inTime;
    public byte InTime {
      get {
        return _inTime;
      }
      set {
        __isset.inTime = true;
        this._inTime = value;
      }
    }

    private int _cd1;
    public int Cd1 {
      get {
        return _cd1;
      }
      set {
        __isset.cd1 = true;
        this._cd1 = value;
      }
    }

    private int _cd2;
    public int Cd2 {
      get {
        return _cd2;
      }
      set {
        __isset.cd2 = true;
        this._cd2 = value;
      }
    }

    private List<MiningResponse> _miningList;
    public List<MiningResponse> MiningList {
      get {
        return _miningList;
      }
      set {
        __isset.miningList = true;
        this._miningList = value;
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
              Steal_count = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              Today_money = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              Today_item = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              Base_money = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              Image = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.Byte) {
              InTime = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              Cd1 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              Cd2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.List) {
              {
                MiningList = new List<MiningResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  MiningResponse _elem2 = new MiningResponse();
                  _elem2 = new MiningResponse();
                  _elem2.Read(iprot);
                  MiningList.Add(_elem2);
                }
                iprot.ReadListEnd();
              }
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
      TStruct struc = new TStruct("MiningMainResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.steal_count) {
        field.Name = "steal_count";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Steal_count);
        oprot.WriteFieldEnd();
      }
      if (__isset.today_money) {
        field.Name = "today_money";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Today_money);
        oprot.WriteFieldEnd();
      }
      if (__isset.today_item) {
        field.Name = "today_item";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Today_item);
        oprot.WriteFieldEnd();
      }
      if (__isset.base_money) {
        field.Name = "base_money";
        field.Type = TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Base_money);
        oprot.WriteFieldEnd();
      }
      if (__isset.image) {
        field.Name = "image";
        field.Type = TType.I32;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Image);
        oprot.WriteFieldEnd();
      }
      if (__isset.inTime) {
        field.Name = "inTime";
        field.Type = TType.Byte;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(InTime);
        oprot.WriteFieldEnd();
      }
      if (__isset.cd1) {
        field.Name = "cd1";
        field.Type = TType.I32;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Cd1);
        oprot.WriteFieldEnd();
      }
      if (__isset.cd2) {
        field.Name = "cd2";
        field.Type = TType.I32;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Cd2);
        oprot.WriteFieldEnd();
      }
      if (MiningList != null && __isset.miningList) {
        field.Name = "miningList";
        field.Type = TType.List;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, MiningList.Count));
          foreach (MiningResponse _iter3 in MiningList)
          {
            _iter3.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
