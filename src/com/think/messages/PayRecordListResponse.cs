using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 充值记录: one line of text a record.
  /// </summary>
  [Serializable]
  public class PayRecordListResponse : TBase
  {

    public PayRecordListResponse() {
    }

    public List<string> PayRecordList { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
