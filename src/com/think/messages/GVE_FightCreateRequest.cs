/*
 * Requests a fight: a type and id, the dungeon map tile, the general sent, a target id and whether
 * the fight runs automatically.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// Starts a fight on a dungeon level.
  /// </summary>
  [Serializable]
  public class GVE_FightCreateRequest : TBase
  {

    public GVE_FightCreateRequest() {
    }

    public byte Type { get; set; }
    public int Id { get; set; }
    public int DungeonMapId { get; set; }
    public int General_id { get; set; }
    public int Target_id { get; set; }
    public bool IsAuto { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
