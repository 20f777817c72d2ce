using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 副本请求: Type 0 get, 1 draw, 2 lost, 3 bounty, 9 event (Data packs its result).
  /// </summary>
  [Serializable]
  public class DungeonRequest : TBase
  {

    public DungeonRequest() {
    }

    public byte Type { get; set; }
    public int DungeonId { get; set; }
    public int General_id { get; set; }
    public int DungeonMapId { get; set; }
    public bool IsChecked { get; set; }
    public int Num { get; set; }
    public int Data { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
