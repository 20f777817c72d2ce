/*
 * Wraps the enhanced item's bag entry as the single property BagResponse of the intensify reply.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The enhanced item.
  /// </summary>
  [Serializable]
  public class EquipmentIntensifyResponse : TBase
  {

    public EquipmentIntensifyResponse() {
    }

    public BagResponse BagResponse { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
