using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The training sites and the merit cost of rapid training.
  /// </summary>
  [Serializable]
  public class PlayerTrainListResponse : TBase
  {

    public PlayerTrainListResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool consume_exploit;
      public bool playerTrainList;
    }

    private int _consume_exploit;
    public int Consume_exploit {
      get {
        return _consume_exploit;
      }
      set {
        __isset.consume_exploit = true;
        this._consume_exploit = value;
      }
    }

    private List<PlayerTrainResponse> _playerTrainList;
    public List<PlayerTrainResponse> PlayerTrainList {
      get {
        return _playerTrainList;
      }
      set {
        __isset.playerTrainList = true;
        this._playerTrainList = value;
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
              Consume_exploit = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.List) {
              {
                PlayerTrainList = new List<PlayerTrainResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  PlayerTrainResponse _elem2 = new PlayerTrainResponse();
                  _elem2 = new PlayerTrainResponse();
                  _elem2.Read(iprot);
                  PlayerTrainList.Add(_elem2);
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
      TStruct struc = new TStruct("PlayerTrainListResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.consume_exploit) {
        field.Name = "consume_exploit";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Consume_exploit);
        oprot.WriteFieldEnd();
      }
      if (PlayerTrainList != null && __isset.playerTrainList) {
        field.Name = "playerTrainList";
        field.Type = TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, PlayerTrainList.Count));
          foreach (PlayerTrainResponse _iter3 in PlayerTrainList)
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
