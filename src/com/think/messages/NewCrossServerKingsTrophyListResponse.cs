/*
 * Returns the cross-server trophies in a single TBase message, with one
 * NewCrossServerKingsTrophyResponse per awarded place and session.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The cross-server trophies.
  /// </summary>
  [Serializable]
  public class NewCrossServerKingsTrophyListResponse : TBase
  {

    public NewCrossServerKingsTrophyListResponse() {
    }

    public List<NewCrossServerKingsTrophyResponse> TrophyList { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
