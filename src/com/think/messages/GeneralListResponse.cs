using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The player's whole roster of generals, with the roster's version.
  /// </summary>
  [Serializable]
  public class GeneralListResponse : TBase
  {

    public GeneralListResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool generalList;
      public bool version;
    }

    private List<GeneralResponse> _generalList;
    public List<GeneralResponse> GeneralList {
      get {
        return _generalList;
      }
      set {
        __isset.generalList = true;
        this._generalList = value;
      }
    }

    private short _version;
    public short Version {
      get {
        return _version;
      }
      set {
        __isset.version = true;
        this._version = value;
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
                GeneralList = new List<GeneralResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  GeneralResponse _elem2 = new GeneralResponse();
                  _elem2 = new GeneralResponse();
                  _elem2.Read(iprot);
                  GeneralList.Add(_elem2);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I16) {
              Version = iprot.ReadI16();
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
      TStruct struc = new TStruct("GeneralListResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (GeneralList != null && __isset.generalList) {
        field.Name = "generalList";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, GeneralList.Count));
          foreach (GeneralResponse _iter3 in GeneralList)
          {
            _iter3.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (__isset.version) {
        field.Name = "version";
        field.Type = TType.I16;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(Version);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
