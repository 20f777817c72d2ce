using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// Ordnance items added at once (one-key trading).
  /// </summary>
  [Serializable]
  public class PlayerYiJianOrdnanceBagResponse : TBase
  {

    public PlayerYiJianOrdnanceBagResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool playerOrdnanceBag;
    }

    private List<OrdnanceBagResponse> _playerOrdnanceBag;
    public List<OrdnanceBagResponse> PlayerOrdnanceBag {
      get {
        return _playerOrdnanceBag;
      }
      set {
        __isset.playerOrdnanceBag = true;
        this._playerOrdnanceBag = value;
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
                PlayerOrdnanceBag = new List<OrdnanceBagResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  OrdnanceBagResponse _elem2 = new OrdnanceBagResponse();
                  _elem2 = new OrdnanceBagResponse();
                  _elem2.Read(iprot);
                  PlayerOrdnanceBag.Add(_elem2);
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
      TStruct struc = new TStruct("PlayerYiJianOrdnanceBagResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (PlayerOrdnanceBag != null && __isset.playerOrdnanceBag) {
        field.Name = "playerOrdnanceBag";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, PlayerOrdnanceBag.Count));
          foreach (OrdnanceBagResponse _iter3 in PlayerOrdnanceBag)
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
