using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The reply on entering the game: the player's data.
  /// </summary>
  [Serializable]
  public class EnterGameResponse : TBase
  {

    public EnterGameResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool player;
    }

    private PlayerResponse _player;
    public PlayerResponse Player {
      get {
        return _player;
      }
      set {
        __isset.player = true;
        this._player = value;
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
            if (field.Type == TType.Struct) {
              Player = new PlayerResponse();
              Player.Read(iprot);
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
      TStruct struc = new TStruct("EnterGameResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (Player != null && __isset.player) {
        field.Name = "player";
        field.Type = TType.Struct;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        Player.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
