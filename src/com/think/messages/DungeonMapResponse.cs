using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The dungeon map: the current dungeon, its neighbours and its tiles.
  /// </summary>
  [Serializable]
  public class DungeonMapResponse : TBase
  {

    public DungeonMapResponse() {
    }

    public int CurrentDungeonId { get; set; }
    public string CurrentDungeoNname { get; set; }
    public int DungeonImageID { get; set; }
    public int LastDungeonId { get; set; }
    public int NextDungeonId { get; set; }
    public List<DungeonModelResponse> DungeonModelResponseList { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
