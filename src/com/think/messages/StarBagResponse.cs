/*
 * Pairs a badge id with the number held, Nums, and a StarDetailResponse that carries the star
 * level, icon and probability.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// A stack of one badge.
  /// </summary>
  [Serializable]
  public class StarBagResponse : TBase
  {

    public StarBagResponse() {
    }

    public int Star_id { get; set; }
    public int Nums { get; set; }
    public StarDetailResponse StarDetail { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
