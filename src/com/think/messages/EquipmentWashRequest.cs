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

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
