using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The quests of one list type, with the daily counters (Type 2).
  /// </summary>
  [Serializable]
  public class QuestListResponse : TBase
  {

    public QuestListResponse() {
    }

    public byte Type { get; set; }
    public int Times { get; set; }
    public int MaxTimes { get; set; }
    public int NeendGold { get; set; }
    public int RefeshGold { get; set; }
    public List<QuestResponse> QuestResponseList { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
