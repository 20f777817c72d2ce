using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 充值记录: one line of text a record.
  /// </summary>
  [Serializable]
  public class PayRecordListResponse : TBase
  {

    public PayRecordListResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool payRecordList;
    }

    private List<string> _payRecordList;
    public List<string> PayRecordList {
      get {
        return _payRecordList;
      }
      set {
        __isset.payRecordList = true;
        this._payRecordList = value;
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
                PayRecordList = new List<string>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  string _elem2 = null;
                  _elem2 = iprot.ReadString();
                  PayRecordList.Add(_elem2);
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
      TStruct struc = new TStruct("PayRecordListResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (PayRecordList != null && __isset.payRecordList) {
        field.Name = "payRecordList";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.String, PayRecordList.Count));
          foreach (string _iter3 in PayRecordList)
          {
            oprot.WriteString(_iter3);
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
