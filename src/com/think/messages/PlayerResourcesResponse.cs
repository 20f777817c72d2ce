/*
 * Groups eight integer counters of the player's resources into one Thrift message; food and forces
 * each come with a maximum, MaxFood and MaxForces, so the current value and its cap sit side by
 * side.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The player's resources (PlayerResponse.PlayerResources).
  /// </summary>
  [Serializable]
  public class PlayerResourcesResponse : TBase
  {

    public PlayerResourcesResponse() {
    }

    public int Exploit { get; set; }
    public int Forces { get; set; }
    public int Loyalty { get; set; }
    public int OfficerId { get; set; }
    public int Prestige { get; set; }
    public int Food { get; set; }
    public int MaxFood { get; set; }
    public int MaxForces { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
