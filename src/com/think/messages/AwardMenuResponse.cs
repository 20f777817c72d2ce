using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One award on the award menu; a tap takes it by Award_type.
  /// </summary>
  [Serializable]
  public class AwardMenuResponse : TBase
  {

    public AwardMenuResponse() {
    }

    public int Icon { get; set; }
    public string Award_name { get; set; }
    public int Award_type { get; set; }
    public int Opration_id { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
