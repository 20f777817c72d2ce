using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 布阵请求: Operation 1 place the general on the cell, 4 unlock the cell, 5 raise the support chance.
  /// </summary>
  [Serializable]
  public class PlayerEmbattleRequest : TBase
  {

    public PlayerEmbattleRequest() {
    }

    public int General_id { get; set; }
    public byte Cell { get; set; }
    public byte Operation { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
