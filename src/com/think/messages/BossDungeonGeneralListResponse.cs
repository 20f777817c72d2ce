/*
 * Bundles one hero dungeon page as plain auto-properties with no presence flags. A zero id or a
 * null general list therefore cannot be told apart from a value that was never set, and the
 * neighbouring maps are referenced only by their ids.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One page of the hero dungeon: its enemies, drops and neighbouring maps.
  /// </summary>
  [Serializable]
  public class BossDungeonGeneralListResponse : TBase
  {

    public BossDungeonGeneralListResponse() {
    }

    public int DungeonId { get; set; }
    public int CurrentDungeonMapId { get; set; }
    public int LastDungeonMapId { get; set; }
    public int NextDungeonMapId { get; set; }
    public string CurrentDungeonMapName { get; set; }
    public string DropContent { get; set; }
    public int RefeshGold { get; set; }
    public List<BossDungeonGeneralResponse> BossDungeonGeneralResponseList { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
