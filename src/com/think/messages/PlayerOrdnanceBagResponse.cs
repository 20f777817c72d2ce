using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The ordnance of a bag or of a general's body (Type 2, Size slots open), with the traders.
  /// </summary>
  [Serializable]
  public class PlayerOrdnanceBagResponse : TBase
  {

    public PlayerOrdnanceBagResponse() {
    }

    public byte Type { get; set; }
    public int Size { get; set; }
    public Dictionary<byte, OrdnanceBusinessmanResponse> OrdnanceBusinessman { get; set; }
    public List<OrdnanceBagResponse> PlayerOrdnanceBag { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
