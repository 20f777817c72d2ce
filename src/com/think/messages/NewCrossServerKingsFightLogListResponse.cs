/*
 * Returns the player's own cross-server fights in a single TBase message, with one
 * NewCrossServerKingsFightLogResponse per fight.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The own cross-server fights.
  /// </summary>
  [Serializable]
  public class NewCrossServerKingsFightLogListResponse : TBase
  {

    public NewCrossServerKingsFightLogListResponse() {
    }

    public List<NewCrossServerKingsFightLogResponse> ListFightLog { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
