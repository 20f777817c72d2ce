using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 装备合成请求: Type 0 asks for the item's materials, 1 crafts it.
  /// </summary>
  [Serializable]
  public class EquipmentSynthesizeRequest : TBase
  {

    public EquipmentSynthesizeRequest() {
    }

    public byte Type { get; set; }
    public int InstanceId { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
