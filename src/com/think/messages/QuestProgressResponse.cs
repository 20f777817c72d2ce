using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// Progress of one quest: Type 0 changes it, Type 1 removes it.
  /// </summary>
  [Serializable]
  public class QuestProgressResponse : TBase
  {

    public QuestProgressResponse() {
    }

    public int QuestID { get; set; }
    public byte Type { get; set; }
    public byte QuestState { get; set; }
    public string QuestTargetProgressDesc { get; set; }
    public byte QuestType { get; set; }
    public int Times { get; set; }
    public int NeendGold { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
