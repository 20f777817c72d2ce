/*
 * Carries a list of skill-group entries plus an intro string, and moves them to and from a Thrift
 * protocol stream. Setting either property marks it in __isset. Write sends only the fields that
 * are both marked and non-null. Read assigns through the same setters, so after a read the flags
 * show which fields arrived. Each list element is decoded and encoded by its own
 * UniqueSkillGroupResponse Read and Write.
 */
namespace com.think.messages {
  [System.Serializable]
  public class UniqueSkillListResponse : Thrift.Protocol.TBase {

    private System.Collections.Generic.List<UniqueSkillGroupResponse> _uniqueSkillGroupList;
    private string _uniqueSkillIntro;

    public UniqueSkillListResponse() {
    }

    public System.Collections.Generic.List<UniqueSkillGroupResponse> UniqueSkillGroupList {
      get {
        return _uniqueSkillGroupList;
      }
      set {
        __isset.uniqueSkillGroupList = true;
        this._uniqueSkillGroupList = value;
      }
    }

    public string UniqueSkillIntro {
      get {
        return _uniqueSkillIntro;
      }
      set {
        __isset.uniqueSkillIntro = true;
        this._uniqueSkillIntro = value;
      }
    }

    [System.Serializable]
    public struct Isset {
      public bool uniqueSkillGroupList;
      public bool uniqueSkillIntro;
    }
    /// <summary>
    /// Flags start false and are set only by the property setters, never cleared here. A property
    /// assigned and later set back to null still counts as set, but Write drops it through its null
    /// check.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// Consumes one struct from iprot, looping until a Stop field marker. Fields absent from the
    /// input keep whatever value and flag the object already had, so use a fresh instance for each
    /// message.
    /// </summary>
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
            // A wire type that doesn't match is skipped rather than read; e.g. field 1 arriving as
            // a String leaves UniqueSkillGroupList untouched.
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                // A new list replaces any earlier one. The count from ReadListBegin bounds the
                // loop, so a count of 0 gives an empty list that is still marked set.
                UniqueSkillGroupList = new System.Collections.Generic.List<UniqueSkillGroupResponse>();
                Thrift.Protocol.TList _list12 = iprot.ReadListBegin();
                for( int _i13 = 0; _i13 < _list12.Count; ++_i13)
                {
                  UniqueSkillGroupResponse _elem14 = new UniqueSkillGroupResponse();
                  _elem14 = new UniqueSkillGroupResponse();
                  _elem14.Read(iprot);
                  UniqueSkillGroupList.Add(_elem14);
                }
                iprot.ReadListEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.String) {
              UniqueSkillIntro = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are skipped whole, which keeps the stream aligned for the next field.
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("UniqueSkillListResponse");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      if (UniqueSkillGroupList != null && __isset.uniqueSkillGroupList) {
        field.Name = "uniqueSkillGroupList";
        field.Type = Thrift.Protocol.TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, UniqueSkillGroupList.Count));
          foreach (UniqueSkillGroupResponse _iter15 in UniqueSkillGroupList)
          {
            _iter15.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (UniqueSkillIntro != null && __isset.uniqueSkillIntro) {
        field.Name = "uniqueSkillIntro";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(UniqueSkillIntro);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("UniqueSkillListResponse(");
      __sb.Append("UniqueSkillGroupList: ");
      // A list appends its type name, not its elements, and a null value appends nothing.
      __sb.Append(UniqueSkillGroupList);
      __sb.Append(",UniqueSkillIntro: ");
      __sb.Append(UniqueSkillIntro);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
