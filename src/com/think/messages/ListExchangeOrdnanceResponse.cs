using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The ordnance that fragments can buy.
  /// </summary>
  [Serializable]
  public class ListExchangeOrdnanceResponse : TBase
  {

    public ListExchangeOrdnanceResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool listOrdnance;
    }

    private List<ExchangeOrdnanceResponse> _listOrdnance;
    public List<ExchangeOrdnanceResponse> ListOrdnance {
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
            if (field.Type == TType.List) {
              {
                ListOrdnance = new List<ExchangeOrdnanceResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  ExchangeOrdnanceResponse _elem2 = new ExchangeOrdnanceResponse();
                  _elem2 = new ExchangeOrdnanceResponse();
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
      TStruct struc = new TStruct("ListExchangeOrdnanceResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (ListOrdnance != null && __isset.listOrdnance) {
        field.Name = "listOrdnance";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, ListOrdnance.Count));
          foreach (ExchangeOrdnanceResponse _iter3 in ListOrdnance)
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
