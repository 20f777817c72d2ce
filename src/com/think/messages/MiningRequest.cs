/*
 * Holds one mining request as a Thrift TBase message, whose properties the caller sets before the
 * request is sent.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 矿点请求: Type 0 main, 1 occupy, 2 scout, 3 logs.
  /// </summary>
  [Serializable]
  public class MiningRequest : TBase
  {

    public MiningRequest() {
    }

    public byte Type { get; set; }
    public byte EventType { get; set; }
    public int Id { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
