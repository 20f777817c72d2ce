using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 进阶信息: Type 0 the info, 1 the result of an advancement.
  /// </summary>
  [Serializable]
  public class InvestitureResponse : TBase
  {

    public InvestitureResponse() {
    }

    public byte Type { get; set; }
    public int General_id { get; set; }
    public int Next_icon { get; set; }
    public string Next_name { get; set; }
    public int Target_value { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
