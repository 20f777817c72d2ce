/*
 * Returns the mining fight log in a single TBase message, with one MiningFightLogResponse entry
 * per fight.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The mining fight log.
  /// </summary>
  [Serializable]
  public class MiningLogsResponse : TBase
  {

    public MiningLogsResponse() {
    }

    public List<MiningFightLogResponse> Logs { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
