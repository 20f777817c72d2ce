using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 争霸: the past kings (oldest first) or the fights of the king's war.
  /// </summary>
  [Serializable]
  public class KingsFightResponse : TBase
  {

    public KingsFightResponse() {
    }

    public List<KingsResponse> KingsList { get; set; }
    public List<KingsFightLogResponse> FightLogList { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
