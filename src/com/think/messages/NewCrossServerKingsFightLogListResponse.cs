using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The own cross-server fights.
  /// </summary>
  [Serializable]
  public class NewCrossServerKingsFightLogListResponse : TBase
  {

    public NewCrossServerKingsFightLogListResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool listFightLog;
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
      TStruct struc = new TStruct("NewCrossServerKingsFightLogListResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (ListFightLog != null && __isset.listFightLog) {
        field.Name = "listFightLog";
        field.Type = TType.List;
        field.ID = 1;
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
