using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The training sites and the merit cost of rapid training.
  /// </summary>
  [Serializable]
  public class PlayerTrainListResponse : TBase
  {

    public PlayerTrainListResponse() {
    }

    public int Consume_exploit { get; set; }
    public List<PlayerTrainResponse> PlayerTrainList { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
