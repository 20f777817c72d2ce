using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The refining stones held after buying.
  /// </summary>
  [Serializable]
  public class WashStoneBuyResponse : TBase
  {

    public WashStoneBuyResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool washStoneNum;
    }

    private int _washStoneNum;
    public int WashStoneNum {
      get {
        return _washStoneNum;
      }
      set {
        __isset.washStoneNum = true;
        this._washStoneNum = value;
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
              WashStoneNum = iprot.ReadI32();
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
      TStruct struc = new TStruct("WashStoneBuyResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.washStoneNum) {
        field.Name = "washStoneNum";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(WashStoneNum);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
