using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 争霸请求: type 8 worships the user, 9 asks the past kings.
  /// </summary>
  [Serializable]
  public class KingsFightRequest : TBase
  {

    public KingsFightRequest() {
    }

    public byte Type { get; set; }
    public int Fight_id { get; set; }
    public int User_id { get; set; }
    public int Page { get; set; }
    public byte Kings_fight_type { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
