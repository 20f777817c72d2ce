using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// Changes to several player attributes.
  /// </summary>
  [Serializable]
  public class UpdatePLayerAttributeListResponse : TBase
  {

    public UpdatePLayerAttributeListResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool attrList;
    }

    private List<UpdatePlayerAttributeResponse> _attrList;
    public List<UpdatePlayerAttributeResponse> AttrList {
      get {
        return _attrList;
      }
      set {
        __isset.attrList = true;
        this._attrList = value;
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
                AttrList = new List<UpdatePlayerAttributeResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  UpdatePlayerAttributeResponse _elem2 = new UpdatePlayerAttributeResponse();
                  _elem2 = new UpdatePlayerAttributeResponse();
                  _elem2.Read(iprot);
                  AttrList.Add(_elem2);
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
      TStruct struc = new TStruct("UpdatePLayerAttributeListResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (AttrList != null && __isset.attrList) {
        field.Name = "attrList";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, AttrList.Count));
          foreach (UpdatePlayerAttributeResponse _iter3 in AttrList)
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
