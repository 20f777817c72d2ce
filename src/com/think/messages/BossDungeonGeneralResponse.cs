using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One enemy general of the hero dungeon.
  /// </summary>
  [Serializable]
  public class BossDungeonGeneralResponse : TBase
  {

    public BossDungeonGeneralResponse() {
    }

    public int General_id { get; set; }
    public DungeonGeneralModelResponse DungeonGeneralModelResponse { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
