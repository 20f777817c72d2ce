using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The item with its crafting materials (asked for) or the crafted item.
  /// </summary>
  [Serializable]
  public class EquipmentSynthesizeResponse : TBase
  {

    public EquipmentSynthesizeResponse() {
    }

    public BagResponse BagResponse { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
