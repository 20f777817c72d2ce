using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 冷却操作: 0 clear, 1 take, 2 reset the cooldown Id.
  /// </summary>
  [Serializable]
  public class CDTimeRequest : TBase
  {

    public CDTimeRequest() {
    }

    public byte Operation { get; set; }
    public int Id { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
