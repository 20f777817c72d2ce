using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The mining fight log.
  /// </summary>
  [Serializable]
  public class MiningLogsResponse : TBase
  {

    public MiningLogsResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool logs;
    }

    private List<MiningFightLogResponse> _logs;
    public List<MiningFightLogResponse> Logs {
      get {
        return _logs;
      }
      set {
        __isset.logs = true;
        this._logs = value;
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
                Logs = new List<MiningFightLogResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  MiningFightLogResponse _elem2 = new MiningFightLogResponse();
                  _elem2 = new MiningFightLogResponse();
                  _elem2.Read(iprot);
                  Logs.Add(_elem2);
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
      TStruct struc = new TStruct("MiningLogsResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (Logs != null && __isset.logs) {
        field.Name = "logs";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, Logs.Count));
          foreach (MiningFightLogResponse _iter3 in Logs)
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
