/*
 * Describes one ordnance trader in a TBase message: its slot Index, its Name, and its Money, Icon
 * and IsLight values.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// An ordnance trader (Index is its slot).
  /// </summary>
  [Serializable]
  public class OrdnanceBusinessmanResponse : TBase
  {

    public OrdnanceBusinessmanResponse() {
    }

    public byte Index { get; set; }
    public string Name { get; set; }
    public int Money { get; set; }
    public int Icon { get; set; }
    public bool IsLight { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
