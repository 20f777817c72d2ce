using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The cross-server trophies.
  /// </summary>
  [Serializable]
  public class NewCrossServerKingsTrophyListResponse : TBase
  {

    public NewCrossServerKingsTrophyListResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool trophyList;
    }

    private List<NewCrossServerKingsTrophyResponse> _trophyList;
    public List<NewCrossServerKingsTrophyResponse> TrophyList {
      get {
        return _trophyList;
      }
      set {
        __isset.trophyList = true;
        this._trophyList = value;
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
                TrophyList = new List<NewCrossServerKingsTrophyResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  NewCrossServerKingsTrophyResponse _elem2 = new NewCrossServerKingsTrophyResponse();
                  _elem2 = new NewCrossServerKingsTrophyResponse();
                  _elem2.Read(iprot);
                  TrophyList.Add(_elem2);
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
      TStruct struc = new TStruct("NewCrossServerKingsTrophyListResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (TrophyList != null && __isset.trophyList) {
        field.Name = "trophyList";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, TrophyList.Count));
          foreach (NewCrossServerKingsTrophyResponse _iter3 in TrophyList)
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
