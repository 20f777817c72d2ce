using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// Ordnance items leaving at once (one-key recycling).
  /// </summary>
  [Serializable]
  public class ListDeletePlayerOrdnanceResponse : TBase
  {

    public ListDeletePlayerOrdnanceResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool containerType;
      public bool listOrdnance;
    }

    private byte _containerType;
    public byte ContainerType {
      get {
        return _containerType;
      }
      set {
        __isset.containerType = true;
        this._containerType = value;
      }
    }

    private List<DeletePlayerOrdnanceResponse> _listOrdnance;
    public List<DeletePlayerOrdnanceResponse> ListOrdnance {
      get {
        return _listOrdnance;
      }
      set {
        __isset.listOrdnance = true;
        this._listOrdnance = value;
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
              ContainerType = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.List) {
              {
                ListOrdnance = new List<DeletePlayerOrdnanceResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  DeletePlayerOrdnanceResponse _elem2 = new DeletePlayerOrdnanceResponse();
                  _elem2 = new DeletePlayerOrdnanceResponse();
                  _elem2.Read(iprot);
                  ListOrdnance.Add(_elem2);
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
      TStruct struc = new TStruct("ListDeletePlayerOrdnanceResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.containerType) {
        field.Name = "containerType";
        field.Type = TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(ContainerType);
        oprot.WriteFieldEnd();
      }
      if (ListOrdnance != null && __isset.listOrdnance) {
        field.Name = "listOrdnance";
        field.Type = TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, ListOrdnance.Count));
          foreach (DeletePlayerOrdnanceResponse _iter3 in ListOrdnance)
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
