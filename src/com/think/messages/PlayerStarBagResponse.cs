/*
 * Returns the player's badges as a list of StarBagResponse stacks, each with a badge id, a count
 * and details.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The player's badges.
  /// </summary>
  [Serializable]
  public class PlayerStarBagResponse : TBase
  {

    public PlayerStarBagResponse() {
    }

    public List<StarBagResponse> PlayerStarBag { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
