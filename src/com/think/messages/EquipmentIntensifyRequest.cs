using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 装备强化请求: Type 0 once, 1 five times, 2 with gold.
  /// </summary>
  [Serializable]
  public class EquipmentIntensifyRequest : TBase
  {

    public EquipmentIntensifyRequest() {
    }

    public byte Type { get; set; }
    public int InstanceId { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
