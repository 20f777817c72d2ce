using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 任务请求: Type is a QuestType; Quest_type the quest list (tab); QuestID the quest handed in or claimed.
  /// </summary>
  [Serializable]
  public class QuestRequest : TBase
  {

    public QuestRequest() {
    }

    public enum QuestType : byte
    {
      ALL,
      ACCPET,
      FRESH_START,
      QUEST,
    }

    public byte Type { get; set; }
    public byte Quest_type { get; set; }
    public int QuestID { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
