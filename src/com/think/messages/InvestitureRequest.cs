/*
 * Asks about or performs a general's advancement: Type selects the action and General_id names the
 * general.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 进阶请求: Type 0 the info, 1 advance.
  /// </summary>
  [Serializable]
  public class InvestitureRequest : TBase
  {

    public InvestitureRequest() {
    }

    public byte Type { get; set; }
    public int General_id { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
