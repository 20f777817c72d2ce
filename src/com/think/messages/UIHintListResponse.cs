using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// Hints to show as view tips; Award_id names the bounty tile they claim.
  /// </summary>
  [Serializable]
  public class UIHintListResponse : TBase
  {

    public UIHintListResponse() {
    }

    public int Award_id { get; set; }
    public List<string> UiHintList { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
