using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The player's whole roster of generals, with the roster's version.
  /// </summary>
  [Serializable]
  public class GeneralListResponse : TBase
  {

    public GeneralListResponse() {
    }

    public List<GeneralResponse> GeneralList { get; set; }
    public short Version { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
