using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 跨服争霸请求: type 3 the bracket, 5 a pairing's replay, 6 and 7 a fight's replay.
  /// </summary>
  [Serializable]
  public class NewCrossServerKingsFightRequest : TBase
  {

    public NewCrossServerKingsFightRequest() {
    }

    public byte Type { get; set; }
    public int Id { get; set; }
    public int War_zone { get; set; }
    public int Fight_id { get; set; }
    public int Against_id { get; set; }
    public string Content { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
