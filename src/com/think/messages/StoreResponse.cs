using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// A shop's goods.
  /// </summary>
  [Serializable]
  public class StoreResponse : TBase
  {

    public StoreResponse() {
    }

    /// <summary>
    /// Null until assigned, and no isset flag tracks it.
    /// </summary>
    public ItemDetailResponse ItemDetail { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
