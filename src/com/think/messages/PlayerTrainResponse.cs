using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One training site and the general on it (0: none).
  /// </summary>
  [Serializable]
  public class PlayerTrainResponse : TBase
  {

    public PlayerTrainResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool site;
      public bool general_id;
      public bool caoDianList;
    }

    private byte _site;
    public byte Site {
      get {
        return _site;
      }
      set {
        __isset.site = true;
        this._site = value;
      }
    }

    private int _general_id;
    public int General_id {
      get {
        return _general_id;
      }
      set {
        __isset.general_id = true;
        this._general_id = value;
      }
    }

    private List<PlayerTrainCaoDianResponse> _caoDianList;
    public List<PlayerTrainCaoDianResponse> CaoDianList {
      get {
        return _caoDianList;
      }
      set {
        __isset.caoDianList = true;
        this._caoDianList = value;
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
              Site = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              General_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.List) {
              {
                CaoDianList = new List<PlayerTrainCaoDianResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  PlayerTrainCaoDianResponse _elem2 = new PlayerTrainCaoDianResponse();
                  _elem2 = new PlayerTrainCaoDianResponse();
                  _elem2.Read(iprot);
                  CaoDianList.Add(_elem2);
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
      TStruct struc = new TStruct("PlayerTrainResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.site) {
        field.Name = "site";
        field.Type = TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Site);
        oprot.WriteFieldEnd();
      }
      if (__isset.general_id) {
        field.Name = "general_id";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(General_id);
        oprot.WriteFieldEnd();
      }
      if (CaoDianList != null && __isset.caoDianList) {
        field.Name = "caoDianList";
        field.Type = TType.List;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, CaoDianList.Count));
          foreach (PlayerTrainCaoDianResponse _iter3 in CaoDianList)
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
