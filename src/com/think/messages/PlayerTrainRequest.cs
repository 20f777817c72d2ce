using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 校场请求: Operation 0 the sites, 6 rapid training, 9 the rapid-training cost.
  /// </summary>
  [Serializable]
  public class PlayerTrainRequest : TBase
  {

    public PlayerTrainRequest() {
    }

    public byte Operation { get; set; }
    public byte Site { get; set; }
    public int General_id { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
