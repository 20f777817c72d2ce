using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 布阵信息: the locked cells, the next cell to unlock with its requirement, and the support cells' chances.
  /// </summary>
  [Serializable]
  public class PlayerEmbattleResponse : TBase
  {

    public PlayerEmbattleResponse() {
    }

    public byte Next_site { get; set; }
    public string Next_require { get; set; }
    public List<byte> Lock_cells { get; set; }
    public List<EmbattleZhuResponse> ZhuList { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
