using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 跨服争霸对阵: the knockout stages, or the live bracket, or the champion.
  /// </summary>
  [Serializable]
  public class NewCrossServerKingsFightTableListResponse : TBase
  {

    public NewCrossServerKingsFightTableListResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool title;
      public bool konckoutMatch;
      public bool listTable;
      public bool fight_times;
      public bool nextGameMsg;
      public bool nextGameTime;
      public bool kingUser;
      public bool nextActiviTime;
      public bool championListFightLog;
    }

    private string _title;
    public string Title {
      get {
        return _title;
      }
      set {
        __isset.title = true;
        this._title = value;
      }
    }

    private List<NewCrossServerKingsKonckoutMatchResponse> _konckoutMatch;
    public List<NewCrossServerKingsKonckoutMatchResponse> KonckoutMatch {
      get {
        return _konckoutMatch;
      }
      set {
        __isset.konckoutMatch = true;
        this._konckoutMatch = value;
      }
    }

    private List<NewCrossServerKingsFightTableResponse> _listTable;
    public List<NewCrossServerKingsFightTableResponse> ListTable {
      get {
        return _listTable;
      }
      set {
        __isset.listTable = true;
        this._listTable = value;
      }
    }

    private string _fight_times;
    public string Fight_times {
      get {
        return _fight_times;
      }
      set {
        __isset.fight_times = true;
        this._fight_times = value;
      }
    }

    private string _nextGameMsg;
    public string NextGameMsg {
      get {
        return _nextGameMsg;
      }
      set {
        __isset.nextGameMsg = true;
        this._nextGameMsg = value;
      }
    }

    private long _nextGameTime;
    public long NextGameTime {
      get {
        return _nextGameTime;
      }
      set {
        __isset.nextGameTime = true;
        this._nextGameTime = value;
      }
    }

    private NewCrossServerKingsUserResponse _kingUser;
    public NewCrossServerKingsUserResponse KingUser {
      get {
        return _kingUser;
      }
      set {
        __isset.kingUser = true;
        this._kingUser = value;
      }
    }

    private long _nextActiviTime;
    public long NextActiviTime {
      get {
        return _nextActiviTime;
      }
      set {
        __isset.nextActiviTime = true;
        this._nextActiviTime = value;
      }
    }

    private List<NewCrossServerKingsFightLogResponse> _championListFightLog;
    public List<NewCrossServerKingsFightLogResponse> ChampionListFightLog {
      get {
        return _championListFightLog;
      }
      set {
        __isset.championListFightLog = true;
        this._championListFightLog = value;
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
            if (field.Type == TType.String) {
              Title = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.List) {
              {
                KonckoutMatch = new List<NewCrossServerKingsKonckoutMatchResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  NewCrossServerKingsKonckoutMatchResponse _elem2 = new NewCrossServerKingsKonckoutMatchResponse();
                  _elem2 = new NewCrossServerKingsKonckoutMatchResponse();
                  _elem2.Read(iprot);
                  KonckoutMatch.Add(_elem2);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.List) {
              {
                ListTable = new List<NewCrossServerKingsFightTableResponse>();
                TList _list3 = iprot.ReadListBegin();
                for( int _i4 = 0; _i4 < _list3.Count; ++_i4)
                {
                  NewCrossServerKingsFightTableResponse _elem5 = new NewCrossServerKingsFightTableResponse();
                  _elem5 = new NewCrossServerKingsFightTableResponse();
                  _elem5.Read(iprot);
                  ListTable.Add(_elem5);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.String) {
              Fight_times = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.String) {
              NextGameMsg = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I64) {
              NextGameTime = iprot.ReadI64();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.Struct) {
              KingUser = new NewCrossServerKingsUserResponse();
              KingUser.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I64) {
              NextActiviTime = iprot.ReadI64();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.List) {
              {
                ChampionListFightLog = new List<NewCrossServerKingsFightLogResponse>();
                TList _list6 = iprot.ReadListBegin();
                for( int _i7 = 0; _i7 < _list6.Count; ++_i7)
                {
                  NewCrossServerKingsFightLogResponse _elem8 = new NewCrossServerKingsFightLogResponse();
                  _elem8 = new NewCrossServerKingsFightLogResponse();
                  _elem8.Read(iprot);
                  ChampionListFightLog.Add(_elem8);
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
      TStruct struc = new TStruct("NewCrossServerKingsFightTableListResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (Title != null && __isset.title) {
        field.Name = "title";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Title);
        oprot.WriteFieldEnd();
      }
      if (KonckoutMatch != null && __isset.konckoutMatch) {
        field.Name = "konckoutMatch";
        field.Type = TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, KonckoutMatch.Count));
          foreach (NewCrossServerKingsKonckoutMatchResponse _iter9 in KonckoutMatch)
          {
            _iter9.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (ListTable != null && __isset.listTable) {
        field.Name = "listTable";
        field.Type = TType.List;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, ListTable.Count));
          foreach (NewCrossServerKingsFightTableResponse _iter10 in ListTable)
          {
            _iter10.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (Fight_times != null && __isset.fight_times) {
        field.Name = "fight_times";
        field.Type = TType.String;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Fight_times);
        oprot.WriteFieldEnd();
      }
      if (NextGameMsg != null && __isset.nextGameMsg) {
        field.Name = "nextGameMsg";
        field.Type = TType.String;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(NextGameMsg);
        oprot.WriteFieldEnd();
      }
      if (__isset.nextGameTime) {
        field.Name = "nextGameTime";
        field.Type = TType.I64;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(NextGameTime);
        oprot.WriteFieldEnd();
      }
      if (KingUser != null && __isset.kingUser) {
        field.Name = "kingUser";
        field.Type = TType.Struct;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        KingUser.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (__isset.nextActiviTime) {
        field.Name = "nextActiviTime";
        field.Type = TType.I64;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(NextActiviTime);
        oprot.WriteFieldEnd();
      }
      if (ChampionListFightLog != null && __isset.championListFightLog) {
        field.Name = "championListFightLog";
        field.Type = TType.List;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, ChampionListFightLog.Count));
          foreach (NewCrossServerKingsFightLogResponse _iter11 in ChampionListFightLog)
          {
            _iter11.Write(oprot);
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
