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

    public int BatchWashMinVip { get; set; }
    public int LockTroughGoodNum { get; set; }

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
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
