using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 主城: the buildings.
  /// </summary>
  [Serializable]
  public class PlayerCityResponse : TBase
  {

    public PlayerCityResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool constructResponseList;
    }

    private List<ConstructResponse> _constructResponseList;
    public List<ConstructResponse> ConstructResponseList {
      get {
        return _constructResponseList;
      }
      set {
        __isset.constructResponseList = true;
        this._constructResponseList = value;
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
                ConstructResponseList = new List<ConstructResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  ConstructResponse _elem2 = new ConstructResponse();
                  _elem2 = new ConstructResponse();
                  _elem2.Read(iprot);
                  ConstructResponseList.Add(_elem2);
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
      TStruct struc = new TStruct("PlayerCityResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (ConstructResponseList != null && __isset.constructResponseList) {
        field.Name = "constructResponseList";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, ConstructResponseList.Count));
          foreach (ConstructResponse _iter3 in ConstructResponseList)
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
