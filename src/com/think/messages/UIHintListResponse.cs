using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// Hints to show as view tips; Award_id names the bounty tile they claim.
  /// </summary>
  [Serializable]
  public class UIHintListResponse : TBase
  {

    public UIHintListResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool award_id;
      public bool uiHintList;
    }

    private int _award_id;
    public int Award_id {
      get {
        return _award_id;
      }
      set {
        __isset.award_id = true;
        this._award_id = value;
      }
    }

    private List<string> _uiHintList;
    public List<string> UiHintList {
      get {
        return _uiHintList;
      }
      set {
        __isset.uiHintList = true;
        this._uiHintList = value;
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
            if (field.Type == TType.I32) {
              Award_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.List) {
              {
                UiHintList = new List<string>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  string _elem2 = null;
                  _elem2 = iprot.ReadString();
                  UiHintList.Add(_elem2);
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
      TStruct struc = new TStruct("UIHintListResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.award_id) {
        field.Name = "award_id";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Award_id);
        oprot.WriteFieldEnd();
      }
      if (UiHintList != null && __isset.uiHintList) {
        field.Name = "uiHintList";
        field.Type = TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.String, UiHintList.Count));
          foreach (string _iter3 in UiHintList)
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
