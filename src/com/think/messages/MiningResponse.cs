/*
 * Describes one mine spot for the mining screen: its id, name and Signals, the owning player, the
 * remaining cooldown, and its Base_money, Prob and Quality values.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One mine spot: its owner and its cooldown (Remain).
  /// </summary>
  [Serializable]
  public class MiningResponse : TBase
  {

    public MiningResponse() {
    }

    public int Id { get; set; }
    public string Name { get; set; }
    public string Signals { get; set; }
    public int Owner_id { get; set; }
    public string Owner_name { get; set; }
    public int Remain { get; set; }
    public int Base_money { get; set; }
    public int Prob { get; set; }
    public int Quality { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
