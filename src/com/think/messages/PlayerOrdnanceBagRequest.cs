using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// Asks for the ordnance of the trading bag (Type 1), the equipping bag (0) or a general's body (2).
  /// </summary>
  [Serializable]
  public class PlayerOrdnanceBagRequest : TBase
  {

    public PlayerOrdnanceBagRequest() {
    }

    public byte Type { get; set; }
    public int GeneralId { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
