using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 布阵信息: the locked cells, the next cell to unlock with its requirement, and the support cells' chances.
  /// </summary>
  [Serializable]
  public class PlayerEmbattleResponse : TBase
  {

    public PlayerEmbattleResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool next_site;
      public bool next_require;
      public bool lock_cells;
      public bool zhuList;
    }

    private byte _next_site;
    public byte Next_site {
      get {
        return _next_site;
      }
      set {
        __isset.next_site = true;
        this._next_site = value;
      }
    }

    private string _next_require;
    public string Next_require {
      get {
        return _next_require;
      }
      set {
        __isset.next_require = true;
        this._next_require = value;
      }
    }

    private List<byte> _lock_cells;
    public List<byte> Lock_cells {
      get {
        return _lock_cells;
      }
      set {
        __isset.lock_cells = true;
        this._lock_cells = value;
      }
    }

    private List<EmbattleZhuResponse> _zhuList;
    public List<EmbattleZhuResponse> ZhuList {
      get {
        return _zhuList;
      }
      set {
        __isset.zhuList = true;
        this._zhuList = value;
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
              Next_site = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.String) {
              Next_require = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.List) {
              {
                Lock_cells = new List<byte>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  byte _elem2;
                  _elem2 = iprot.ReadByte();
                  Lock_cells.Add(_elem2);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.List) {
              {
                ZhuList = new List<EmbattleZhuResponse>();
                TList _list3 = iprot.ReadListBegin();
                for( int _i4 = 0; _i4 < _list3.Count; ++_i4)
                {
                  EmbattleZhuResponse _elem5 = new EmbattleZhuResponse();
                  _elem5 = new EmbattleZhuResponse();
                  _elem5.Read(iprot);
                  ZhuList.Add(_elem5);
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
      TStruct struc = new TStruct("PlayerEmbattleResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.next_site) {
        field.Name = "next_site";
        field.Type = TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Next_site);
        oprot.WriteFieldEnd();
      }
      if (Next_require != null && __isset.next_require) {
        field.Name = "next_require";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Next_require);
        oprot.WriteFieldEnd();
      }
      if (Lock_cells != null && __isset.lock_cells) {
        field.Name = "lock_cells";
        field.Type = TType.List;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Byte, Lock_cells.Count));
          foreach (byte _iter6 in Lock_cells)
          {
            oprot.WriteByte(_iter6);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (ZhuList != null && __isset.zhuList) {
        field.Name = "zhuList";
        field.Type = TType.List;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, ZhuList.Count));
          foreach (EmbattleZhuResponse _iter7 in ZhuList)
          {
            _iter7.Write(oprot);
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
