using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// Stat changes for several generals.
  /// </summary>
  [Serializable]
  public class UpdateGeneralPropertyListResponse : TBase
  {

    public UpdateGeneralPropertyListResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool generalList;
    }

    private List<UpdateGeneralPropertyResponse> _generalList;
    public List<UpdateGeneralPropertyResponse> GeneralList {
      get {
        return _generalList;
      }
      set {
        __isset.generalList = true;
        this._generalList = value;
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
                GeneralList = new List<UpdateGeneralPropertyResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  UpdateGeneralPropertyResponse _elem2 = new UpdateGeneralPropertyResponse();
                  _elem2 = new UpdateGeneralPropertyResponse();
                  _elem2.Read(iprot);
                  GeneralList.Add(_elem2);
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
      TStruct struc = new TStruct("UpdateGeneralPropertyListResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (GeneralList != null && __isset.generalList) {
        field.Name = "generalList";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, GeneralList.Count));
          foreach (UpdateGeneralPropertyResponse _iter3 in GeneralList)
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
