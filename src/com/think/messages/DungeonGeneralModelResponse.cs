using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// A dungeon general: its name and whether it can still be fought.
  /// </summary>
  [Serializable]
  public class DungeonGeneralModelResponse : TBase
  {

    public DungeonGeneralModelResponse() {
    }

    public int General_id { get; set; }
    public string GeneralName { get; set; }
    public bool IsCanFight { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
