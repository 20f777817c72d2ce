using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 查看战斗: the replay of a fight.
  /// </summary>
  [Serializable]
  public class InquiresFightRequest : TBase
  {

    public InquiresFightRequest() {
    }

    public int Fight_id { get; set; }
    public byte Type { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
