using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// Ordnance items added at once (one-key trading).
  /// </summary>
  [Serializable]
  public class PlayerYiJianOrdnanceBagResponse : TBase
  {

    public PlayerYiJianOrdnanceBagResponse() {
    }

    public List<OrdnanceBagResponse> PlayerOrdnanceBag { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
