using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 战鼓: the level (0 not bought), the top level, the tiers and the goods that buys it.
  /// </summary>
  [Serializable]
  public class FightDrumAllResponse : TBase
  {

    public FightDrumAllResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool level;
      public bool max_level;
      public bool goods_id;
      public bool time;
      public bool drumList;
    }

    private int _level;
    public int Level {
      get {
        return _level;
      }
      set {
        __isset.level = true;
        this._level = value;
      }
    }

    private int _max_level;
    public int Max_level {
      get {
        return _max_level;
      }
      set {
        __isset.max_level = true;
        this._max_level = value;
      }
    }

    private int _goods_id;
    public int Goods_id {
      get {
        return _goods_id;
      }
      set {
        __isset.goods_id = true;
        this._goods_id = value;
      }
    }

    private string _time;
    public string Time {
      get {
        return _time;
      }
      set {
        __isset.time = true;
        this._time = value;
      }
    }

    private List<FightDrumResponse> _drumList;
    public List<FightDrumResponse> DrumList {
      get {
        return _drumList;
      }
      set {
        __isset.drumList = true;
        this._drumList = value;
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
              Level = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              Max_level = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              Goods_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.String) {
              Time = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.List) {
              {
                DrumList = new List<FightDrumResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  FightDrumResponse _elem2 = new FightDrumResponse();
                  _elem2 = new FightDrumResponse();
                  _elem2.Read(iprot);
                  DrumList.Add(_elem2);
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
      TStruct struc = new TStruct("FightDrumAllResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.level) {
        field.Name = "level";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Level);
        oprot.WriteFieldEnd();
      }
      if (__isset.max_level) {
        field.Name = "max_level";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Max_level);
        oprot.WriteFieldEnd();
      }
      if (__isset.goods_id) {
        field.Name = "goods_id";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Goods_id);
        oprot.WriteFieldEnd();
      }
      if (Time != null && __isset.time) {
        field.Name = "time";
        field.Type = TType.String;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Time);
        oprot.WriteFieldEnd();
      }
      if (DrumList != null && __isset.drumList) {
        field.Name = "drumList";
        field.Type = TType.List;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, DrumList.Count));
          foreach (FightDrumResponse _iter3 in DrumList)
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
