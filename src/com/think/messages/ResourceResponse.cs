using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// An amount of a resource.
  /// </summary>
  [Serializable]
  public class ResourceResponse : TBase
  {

    public ResourceResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool num;
    }

    private int _num;
    public int Num {
      get {
        return _num;
      }
      set {
        __isset.num = true;
        this._num = value;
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
              Num = iprot.ReadI32();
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
      TStruct struc = new TStruct("ResourceResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.num) {
        field.Name = "num";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Num);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
