/*
 * Wraps a list of attribute-update entries as field 1 of a Thrift struct. Assigning AttrList marks
 * it in __isset. Write emits the list only when it is marked and non-null, writing each entry
 * through UpdateGeneralAttributeResponse.Write. Read rebuilds the list by calling that type's Read
 * once per declared element.
 */
namespace com.think.messages {
  [System.Serializable]
  public class UpdateGeneralAttributeListResponse : Thrift.Protocol.TBase {

    private System.Collections.Generic.List<UpdateGeneralAttributeResponse> _attrList;

    public UpdateGeneralAttributeListResponse() {
    }

    public System.Collections.Generic.List<UpdateGeneralAttributeResponse> AttrList {
      get {
        return _attrList;
      }
      set {
        __isset.attrList = true;
        this._attrList = value;
      }
    }

    [System.Serializable]
    public struct Isset {
      public bool attrList;
    }
    public Isset __isset;
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                // Each field-1 occurrence builds a fresh list, replacing rather than extending any
                // earlier one. A declared count of 0 leaves an empty list that is still marked set
                // and is written back as an empty list.
                AttrList = new System.Collections.Generic.List<UpdateGeneralAttributeResponse>();
                Thrift.Protocol.TList _list16 = iprot.ReadListBegin();
                for( int _i17 = 0; _i17 < _list16.Count; ++_i17)
                {
                  UpdateGeneralAttributeResponse _elem18 = new UpdateGeneralAttributeResponse();
                  _elem18 = new UpdateGeneralAttributeResponse();
                  _elem18.Read(iprot);
                  AttrList.Add(_elem18);
                }
                iprot.ReadListEnd();
              }
            } else { 
              // A wrong wire type for ID 1, like any other ID below, is skipped whole, so the
              // stream stays aligned for the next field.
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("UpdateGeneralAttributeListResponse");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      // An unassigned or null list writes no field at all, so the reader ends with AttrList null
      // rather than empty.
      if (AttrList != null && __isset.attrList) {
        field.Name = "attrList";
        field.Type = Thrift.Protocol.TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, AttrList.Count));
          foreach (UpdateGeneralAttributeResponse _iter19 in AttrList)
          {
            _iter19.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("UpdateGeneralAttributeListResponse(");
      __sb.Append("AttrList: ");
      // A list appends its type name, not its entries, and a null list appends nothing.
      __sb.Append(AttrList);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
