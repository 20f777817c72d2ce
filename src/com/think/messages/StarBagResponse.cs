using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// A stack of one badge.
  /// </summary>
  [Serializable]
  public class StarBagResponse : TBase
  {

    public StarBagResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool star_id;
      public bool nums;
      public bool starDetail;
    }

    private int _star_id;
    public int Star_id {
      get {
        return _star_id;
      }
      set {
        __isset.star_id = true;
        this._star_id = value;
      }
    }

    private int _nums;
    public int Nums {
      get {
        return _nums;
      }
      set {
        __isset.nums = true;
        this._nums = value;
      }
    }

    private StarDetailResponse _starDetail;
    public StarDetailResponse StarDetail {
      get {
        return _starDetail;
      }
      set {
        __isset.starDetail = true;
        this._starDetail = value;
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
              Star_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              Nums = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Struct) {
              StarDetail = new StarDetailResponse();
              StarDetail.Read(iprot);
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
      TStruct struc = new TStruct("StarBagResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.star_id) {
        field.Name = "star_id";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Star_id);
        oprot.WriteFieldEnd();
      }
      if (__isset.nums) {
        field.Name = "nums";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Nums);
        oprot.WriteFieldEnd();
      }
      if (StarDetail != null && __isset.starDetail) {
        field.Name = "starDetail";
        field.Type = TType.Struct;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        StarDetail.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
