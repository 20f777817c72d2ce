using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 批量洗练: the outcomes of one batch refine, one trough list each.
  /// </summary>
  [Serializable]
  public class EquipmentWashBatchResponse : TBase
  {

    public EquipmentWashBatchResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool washList;
    }

    private List<EquipWashBaseResponse> _washList;
    public List<EquipWashBaseResponse> WashList {
      get {
        return _washList;
      }
      set {
        __isset.washList = true;
        this._washList = value;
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
                WashList = new List<EquipWashBaseResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  EquipWashBaseResponse _elem2 = new EquipWashBaseResponse();
                  _elem2 = new EquipWashBaseResponse();
                  _elem2.Read(iprot);
                  WashList.Add(_elem2);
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
      TStruct struc = new TStruct("EquipmentWashBatchResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (WashList != null && __isset.washList) {
        field.Name = "washList";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, WashList.Count));
          foreach (EquipWashBaseResponse _iter3 in WashList)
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
