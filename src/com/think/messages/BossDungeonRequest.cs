/*
 * Sends one hero dungeon action chosen by Type, with the dungeon, map and general ids held as
 * plain auto-properties that carry no presence flags.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 英雄副本请求: Type 1 list, 2 fight, 3 reset.
  /// </summary>
  [Serializable]
  public class BossDungeonRequest : TBase
  {

    public BossDungeonRequest() {
    }

    public byte Type { get; set; }
    public int DungeonId { get; set; }
    public int DungeonMapId { get; set; }
    public int General_id { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
