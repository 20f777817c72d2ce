using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// A quest notice: the current quest, State 2 ready to hand in.
  /// </summary>
  [Serializable]
  public class QuestNotifyResponse : TBase
  {

    public QuestNotifyResponse() {
    }

    public int QuestID { get; set; }
    public string QuestName { get; set; }
    public byte QuestState { get; set; }
    public byte QuestType { get; set; }
    public int QuestIcon { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
