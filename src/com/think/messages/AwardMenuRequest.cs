using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 领奖: takes the award of that type.
  /// </summary>
  [Serializable]
  public class AwardMenuRequest : TBase
  {

    public AwardMenuRequest() {
    }

    public byte Award_type { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
