/*
 * Carries a badge operation: an operation code, the general and badge concerned, a slot index and
 * a count, optional protection and luck item ids with their auto-buy switches, and a repeat count,
 * Times.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// A badge operation: 0 the list, 3 combine, 4 batch combine.
  /// </summary>
  [Serializable]
  public class PlayerStarBagRequest : TBase
  {

    public PlayerStarBagRequest() {
    }

    public byte Operation { get; set; }
    public int General_id { get; set; }
    public int Star_id { get; set; }
    public int Index { get; set; }
    public int Nums { get; set; }
    public int ProtectionId { get; set; }
    public int LuckyId { get; set; }
    public bool AutoBuyProtection { get; set; }
    public bool AutoBuyLucky { get; set; }
    public int Times { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
