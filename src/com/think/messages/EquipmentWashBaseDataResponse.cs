using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 洗练基础数据: the VIP level of batch refining and the stones a locked trough costs.
  /// </summary>
  [Serializable]
  public class EquipmentWashBaseDataResponse : TBase
  {

    public EquipmentWashBaseDataResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool batchWashMinVip;
      public bool lockTroughGoodNum;
    }

    private int _batchWashMinVip;
    public int BatchWashMinVip {
      get {
        return _batchWashMinVip;
      }
      set {
        __isset.batchWashMinVip = true;
        this._batchWashMinVip = value;
      }
    }

    private int _lockTroughGoodNum;
    public int LockTroughGoodNum {
      get {
        return _lockTroughGoodNum;
      }
      set {
        __isset.lockTroughGoodNum = true;
        this._lockTroughGoodNum = value;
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
              BatchWashMinVip = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              LockTroughGoodNum = iprot.ReadI32();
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
      TStruct struc = new TStruct("EquipmentWashBaseDataResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.batchWashMinVip) {
        field.Name = "batchWashMinVip";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(BatchWashMinVip);
        oprot.WriteFieldEnd();
      }
      if (__isset.lockTroughGoodNum) {
        field.Name = "lockTroughGoodNum";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(LockTroughGoodNum);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
