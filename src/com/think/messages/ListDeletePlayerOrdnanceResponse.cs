/*
 * Bundles the removed ordnance items into one message: ContainerType names the container they
 * left, and ListOrdnance holds one DeletePlayerOrdnanceResponse per item.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// Ordnance items leaving at once (one-key recycling).
  /// </summary>
  [Serializable]
  public class ListDeletePlayerOrdnanceResponse : TBase
  {

    public ListDeletePlayerOrdnanceResponse() {
    }

    public byte ContainerType { get; set; }
    public List<DeletePlayerOrdnanceResponse> ListOrdnance { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
