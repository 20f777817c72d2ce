using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// An ordnance item leaves its cell: sold, or picked up (IsPickup).
  /// </summary>
  [Serializable]
  public class DeletePlayerOrdnanceResponse : TBase
  {

    public DeletePlayerOrdnanceResponse() {
    }

    public int InstanceId { get; set; }
    public bool IsPickup { get; set; }
    public byte ContainerType { get; set; }
    public byte Index { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
