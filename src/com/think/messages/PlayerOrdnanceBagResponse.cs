using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The ordnance of a bag or of a general's body (Type 2, Size slots open), with the traders.
  /// </summary>
  [Serializable]
  public class PlayerOrdnanceBagResponse : TBase
  {

    public PlayerOrdnanceBagResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool type;
      public bool size;
      public bool ordnanceBusinessman;
      public bool playerOrdnanceBag;
    }

    private byte _type;
    public byte Type {
      get {
        return _type;
      }
      set {
        __isset.type = true;
        this._type = value;
      }
    }

    private int _size;
    public int Size {
      get {
        return _size;
      }
      set {
        __isset.size = true;
        this._size = value;
      }
    }

    private Dictionary<byte, OrdnanceBusinessmanResponse> _ordnanceBusinessman;
    public Dictionary<byte, OrdnanceBusinessmanResponse> OrdnanceBusinessman {
      get {
        return _ordnanceBusinessman;
      }
      set {
        __isset.ordnanceBusinessman = true;
        this._ordnanceBusinessman = value;
      }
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
            if (field.Type == TType.Byte) {
              Type = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              Size = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Map) {
              {
                OrdnanceBusinessman = new Dictionary<byte, OrdnanceBusinessmanResponse>();
                TMap _map0 = iprot.ReadMapBegin();
                for( int _i1 = 0; _i1 < _map0.Count; ++_i1)
                {
                  byte _key2;
                  OrdnanceBusinessmanResponse _val3;
                  _key2 = iprot.ReadByte();
                  _val3 = new OrdnanceBusinessmanResponse();
                  _val3.Read(iprot);
                  OrdnanceBusinessman[_key2] = _val3;
                }
                iprot.ReadMapEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.List) {
              {
                PlayerOrdnanceBag = new List<OrdnanceBagResponse>();
                TList _list4 = iprot.ReadListBegin();
                for( int _i5 = 0; _i5 < _list4.Count; ++_i5)
                {
                  OrdnanceBagResponse _elem6 = new OrdnanceBagResponse();
                  _elem6 = new OrdnanceBagResponse();
                  _elem6.Read(iprot);
                  PlayerOrdnanceBag.Add(_elem6);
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
      TStruct struc = new TStruct("PlayerOrdnanceBagResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.type) {
        field.Name = "type";
        field.Type = TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Type);
        oprot.WriteFieldEnd();
      }
      if (__isset.size) {
        field.Name = "size";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Size);
        oprot.WriteFieldEnd();
      }
      if (OrdnanceBusinessman != null && __isset.ordnanceBusinessman) {
        field.Name = "ordnanceBusinessman";
        field.Type = TType.Map;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteMapBegin(new TMap(TType.Byte, TType.Struct, OrdnanceBusinessman.Count));
          foreach (byte _iter7 in OrdnanceBusinessman.Keys)
          {
            oprot.WriteByte(_iter7);
            OrdnanceBusinessman[_iter7].Write(oprot);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (PlayerOrdnanceBag != null && __isset.playerOrdnanceBag) {
        field.Name = "playerOrdnanceBag";
        field.Type = TType.List;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, PlayerOrdnanceBag.Count));
          foreach (OrdnanceBagResponse _iter8 in PlayerOrdnanceBag)
          {
            _iter8.Write(oprot);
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
