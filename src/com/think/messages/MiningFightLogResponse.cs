using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One mining fight: At_type 0 when the player attacked.
  /// </summary>
  [Serializable]
  public class MiningFightLogResponse : TBase
  {

    public MiningFightLogResponse() {
    }

    public byte At_type { get; set; }
    public byte IsSuccess { get; set; }
    public string Target_name { get; set; }
    public int Fight_id { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
