using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 争霸: the past kings (oldest first) or the fights of the king's war.
  /// </summary>
  [Serializable]
  public class KingsFightResponse : TBase
  {

    public KingsFightResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool kingsList;
      public bool fightLogList;
    }

    private List<KingsResponse> _kingsList;
    public List<KingsResponse> KingsList {
      get {
        return _kingsList;
      }
      set {
        __isset.kingsList = true;
        this._kingsList = value;
      }
    }

    private List<KingsFightLogResponse> _fightLogList;
    public List<KingsFightLogResponse> FightLogList {
      get {
        return _fightLogList;
      }
      set {
        __isset.fightLogList = true;
        this._fightLogList = value;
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
            if (field.Type == TType.List) {
              {
                KingsList = new List<KingsResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  KingsResponse _elem2 = new KingsResponse();
                  _elem2 = new KingsResponse();
                  _elem2.Read(iprot);
                  KingsList.Add(_elem2);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.List) {
              {
                FightLogList = new List<KingsFightLogResponse>();
                TList _list3 = iprot.ReadListBegin();
                for( int _i4 = 0; _i4 < _list3.Count; ++_i4)
                {
                  KingsFightLogResponse _elem5 = new KingsFightLogResponse();
                  _elem5 = new KingsFightLogResponse();
                  _elem5.Read(iprot);
                  FightLogList.Add(_elem5);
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
      TStruct struc = new TStruct("KingsFightResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (KingsList != null && __isset.kingsList) {
        field.Name = "kingsList";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, KingsList.Count));
          foreach (KingsResponse _iter6 in KingsList)
          {
            _iter6.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (FightLogList != null && __isset.fightLogList) {
        field.Name = "fightLogList";
        field.Type = TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, FightLogList.Count));
          foreach (KingsFightLogResponse _iter7 in FightLogList)
          {
            _iter7.Write(oprot);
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
