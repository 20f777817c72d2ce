using System;
using Thrift.Collections;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 洗练请求: Type 0 base data, 1 open, 2 refine (LockIndexes the locked troughs), 3 upgrade, 6 stone shop, 7 buy (BuyType the option), 8 batch.
  /// </summary>
  [Serializable]
  public class EquipmentWashRequest : TBase
  {

    public EquipmentWashRequest() {
    }

    public byte Type { get; set; }
    public int InstanceId { get; set; }
    public THashSet<byte> LockIndexes { get; set; }
    public byte Index { get; set; }
    public byte BuyType { get; set; }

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
      TStruct struc = new TStruct("EquipmentWashRequest");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
