/*
 * Gathers the cross-server bracket screen into one message. It holds a title, the knockout stages,
 * the pairings of the live bracket, the session text, the next-game message and time, the reigning
 * king, the next activity time and the champion's fights.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 跨服争霸对阵: the knockout stages, or the live bracket, or the champion.
  /// </summary>
  [Serializable]
  public class NewCrossServerKingsFightTableListResponse : TBase
  {

    public NewCrossServerKingsFightTableListResponse() {
    }

    /// <summary>
    /// Only NextGameTime has a presence flag. Its setter raises __isset.nextGameTime, so an
    /// assigned 0 can be told apart from a time that was never set.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool nextGameTime;
    }

    public string Title { get; set; }
    public List<NewCrossServerKingsKonckoutMatchResponse> KonckoutMatch { get; set; }
    public List<NewCrossServerKingsFightTableResponse> ListTable { get; set; }
    public string Fight_times { get; set; }
    public string NextGameMsg { get; set; }
    private long _nextGameTime;
    public long NextGameTime {
      get {
        return _nextGameTime;
      }
      set {
        __isset.nextGameTime = true;
        this._nextGameTime = value;
      }
    }

    public NewCrossServerKingsUserResponse KingUser { get; set; }
    public long NextActiviTime { get; set; }
    public List<NewCrossServerKingsFightLogResponse> ChampionListFightLog { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
