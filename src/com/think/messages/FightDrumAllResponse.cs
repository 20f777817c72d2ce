using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 战鼓: the level (0 not bought), the top level, the tiers and the goods that buys it.
  /// </summary>
  [Serializable]
  public class FightDrumAllResponse : TBase
  {

    public FightDrumAllResponse() {
    }

    public int Level { get; set; }
    public int Max_level { get; set; }
    public int Goods_id { get; set; }
    public string Time { get; set; }
    public List<FightDrumResponse> DrumList { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
