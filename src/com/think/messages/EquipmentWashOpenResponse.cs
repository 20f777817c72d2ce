/*
 * A reply naming the item whose refining was opened, by instance id and with its full bag entry.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The item whose refining was opened.
  /// </summary>
  [Serializable]
  public class EquipmentWashOpenResponse : TBase
  {

    public EquipmentWashOpenResponse() {
    }

    public int InstanceId { get; set; }
    public BagResponse BagResponse { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
