/*
 * Carries the stat changes of several generals in one message, one UpdateGeneralPropertyResponse
 * per general in GeneralList.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// Stat changes for several generals.
  /// </summary>
  [Serializable]
  public class UpdateGeneralPropertyListResponse : TBase
  {

    public UpdateGeneralPropertyListResponse() {
    }

    /// <summary>
    /// Null until assigned, since the constructor sets no list.
    /// </summary>
    public List<UpdateGeneralPropertyResponse> GeneralList { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
