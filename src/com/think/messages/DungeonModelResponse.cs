using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One tile of the dungeon map at its place; a bounty tile carries its Resource.
  /// </summary>
  [Serializable]
  public class DungeonModelResponse : TBase
  {

    public DungeonModelResponse() {
    }

    public int DungeonMapID { get; set; }
    public int DungeonId { get; set; }
    public byte DungeonType { get; set; }
    public int Where_x { get; set; }
    public int Where_y { get; set; }
    public bool IsLock { get; set; }
    public PlayerResourcesResponse Resource { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
