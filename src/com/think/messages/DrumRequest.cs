using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 战鼓请求: type 0 the drum, 1 upgrade.
  /// </summary>
  [Serializable]
  public class DrumRequest : TBase
  {

    public DrumRequest() {
    }

    public byte Type { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
