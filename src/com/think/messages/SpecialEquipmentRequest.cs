using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 专属装备请求: operation 0 asks for the exclusive equipment of a general.
  /// </summary>
  [Serializable]
  public class SpecialEquipmentRequest : TBase
  {

    public SpecialEquipmentRequest() {
    }

    public byte Operation { get; set; }
    public int General_id { get; set; }
    public int Item_id { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
