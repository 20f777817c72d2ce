using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The mining screen: the spots, the daily figures and the player's two cooldowns.
  /// </summary>
  [Serializable]
  public class MiningMainResponse : TBase
  {

    public MiningMainResponse() {
    }

    public int Steal_count { get; set; }
    public int Today_money { get; set; }
    public int Today_item { get; set; }
    public int Base_money { get; set; }
    public int Image { get; set; }
    public byte InTime { get; set; }
    public int Cd1 { get; set; }
    public int Cd2 { get; set; }
    public List<MiningResponse> MiningList { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
