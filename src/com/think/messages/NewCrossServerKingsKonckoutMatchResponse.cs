using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One knockout stage of the cross-server war: wins, losses, the lowest rank promoted and its fights.
  /// </summary>
  [Serializable]
  public class NewCrossServerKingsKonckoutMatchResponse : TBase
  {

    public NewCrossServerKingsKonckoutMatchResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool win_num;
      public bool fail_num;
      public bool require_num;
      public bool promoted;
      public bool listFightLog;
    }

    private int _win_num;
    public int Win_num {
      get {
        return _win_num;
      }
      set {
        __isset.win_num = true;
        this._win_num = value;
      }
    }

    private int _fail_num;
    public int Fail_num {
      get {
        return _fail_num;
      }
      set {
        __isset.fail_num = true;
        this._fail_num = value;
      }
    }

    private int _require_num;
    public int Require_num {
      get {
        return _require_num;
      }
      set {
        __isset.require_num = true;
        this._require_num = value;
      }
    }

    private string _promoted;
    public string Promoted {
      get {
        return _promoted;
      }
      set {
        __isset.promoted = true;
        this._promoted = value;
      }
    }

    private List<NewCrossServerKingsFightLogResponse> _listFightLog;
    public List<NewCrossServerKingsFightLogResponse> ListFightLog {
      get {
        return _listFightLog;
      }
      set {
        __isset.listFightLog = true;
        this._listFightLog = value;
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
              Win_num = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              Fail_num = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              Require_num = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.String) {
              Promoted = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.List) {
              {
                ListFightLog = new List<NewCrossServerKingsFightLogResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  NewCrossServerKingsFightLogResponse _elem2 = new NewCrossServerKingsFightLogResponse();
                  _elem2 = new NewCrossServerKingsFightLogResponse();
                  _elem2.Read(iprot);
                  ListFightLog.Add(_elem2);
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
      TStruct struc = new TStruct("NewCrossServerKingsKonckoutMatchResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.win_num) {
        field.Name = "win_num";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Win_num);
        oprot.WriteFieldEnd();
      }
      if (__isset.fail_num) {
        field.Name = "fail_num";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Fail_num);
        oprot.WriteFieldEnd();
      }
      if (__isset.require_num) {
        field.Name = "require_num";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Require_num);
        oprot.WriteFieldEnd();
      }
      if (Promoted != null && __isset.promoted) {
        field.Name = "promoted";
        field.Type = TType.String;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Promoted);
        oprot.WriteFieldEnd();
      }
      if (ListFightLog != null && __isset.listFightLog) {
        field.Name = "listFightLog";
        field.Type = TType.List;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, ListFightLog.Count));
          foreach (NewCrossServerKingsFightLogResponse _iter3 in ListFightLog)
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
