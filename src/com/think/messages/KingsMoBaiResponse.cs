using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 争霸膜拜: the champion and runner-up, the worship count, and whether one may worship.
  /// </summary>
  [Serializable]
  public class KingsMoBaiResponse : TBase
  {

    public KingsMoBaiResponse() {
    }

    public int User_id { get; set; }
    public string User_name { get; set; }
    public int Icon { get; set; }
    public int Secend_user_id { get; set; }
    public string Secend_user_name { get; set; }
    public int Secend_icon { get; set; }
    public int Mobai_times { get; set; }
    public string Award_str { get; set; }
    public bool IsCan { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
