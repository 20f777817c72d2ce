using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The item after refining or upgrading its troughs.
  /// </summary>
  [Serializable]
  public class EquipmentWashResponse : TBase
  {

    public EquipmentWashResponse() {
    }

    public BagResponse BagResponse { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
