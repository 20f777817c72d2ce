using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One training site and the general on it (0: none).
  /// </summary>
  [Serializable]
  public class PlayerTrainResponse : TBase
  {

    public PlayerTrainResponse() {
    }

    public byte Site { get; set; }
    public int General_id { get; set; }
    public List<PlayerTrainCaoDianResponse> CaoDianList { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
