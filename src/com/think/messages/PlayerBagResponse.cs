using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 背包: the items of the bag (General_id 0, with the unlocked cell count) or those a general wears.
  /// </summary>
  [Serializable]
  public class PlayerBagResponse : TBase
  {

    public PlayerBagResponse() {
    }

    public int General_id { get; set; }
    public short UnLockNum { get; set; }
    public List<BagResponse> Bags { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
