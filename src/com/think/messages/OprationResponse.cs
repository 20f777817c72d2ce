using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// A guide step: the node of Function_id shows it as Type at Postion; Uid names the task guide opened after it.
  /// </summary>
  [Serializable]
  public class OprationResponse : TBase
  {

    public OprationResponse() {
    }

    public int Id { get; set; }
    public int Function_id { get; set; }
    public byte Type { get; set; }
    public byte Postion { get; set; }
    public string Uid { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
