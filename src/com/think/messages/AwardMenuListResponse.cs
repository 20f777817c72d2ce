using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The award menu: the awards waiting to be taken.
  /// </summary>
  [Serializable]
  public class AwardMenuListResponse : TBase
  {

    public AwardMenuListResponse() {
    }

    public List<AwardMenuResponse> AwardList { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
