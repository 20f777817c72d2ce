using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The player's badges.
  /// </summary>
  [Serializable]
  public class PlayerStarBagResponse : TBase
  {

    public PlayerStarBagResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool playerStarBag;
    }

    private List<StarBagResponse> _playerStarBag;
    public List<StarBagResponse> PlayerStarBag {
      get {
        return _playerStarBag;
      }
      set {
        __isset.playerStarBag = true;
        this._playerStarBag = value;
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
                PlayerStarBag = new List<StarBagResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  StarBagResponse _elem2 = new StarBagResponse();
                  _elem2 = new StarBagResponse();
                  _elem2.Read(iprot);
                  PlayerStarBag.Add(_elem2);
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
      TStruct struc = new TStruct("PlayerStarBagResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (PlayerStarBag != null && __isset.playerStarBag) {
        field.Name = "playerStarBag";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, PlayerStarBag.Count));
          foreach (StarBagResponse _iter3 in PlayerStarBag)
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
