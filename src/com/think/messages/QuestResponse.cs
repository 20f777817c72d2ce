/*
 * Describes one quest for display as a Thrift message: its id, its state and type bytes, and three
 * text fields for the name, the description and the target progress.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One quest.
  /// </summary>
  [Serializable]
  public class QuestResponse : TBase
  {

    public QuestResponse() {
    }

    public int QuestID { get; set; }
    public byte QuestState { get; set; }
    public byte QuestType { get; set; }
    public string QuestTargetProgressDesc { get; set; }
    public string QuestName { get; set; }
    public string QuestDesc { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
