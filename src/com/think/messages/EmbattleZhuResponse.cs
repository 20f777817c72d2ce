using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 助阵: a support cell's chance now and after the next raise, and the raise's cost.
  /// </summary>
  [Serializable]
  public class EmbattleZhuResponse : TBase
  {

    public EmbattleZhuResponse() {
    }

    public byte Cell { get; set; }
    public int CurProb { get; set; }
    public int NextProb { get; set; }
    public int NeedMoney { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
