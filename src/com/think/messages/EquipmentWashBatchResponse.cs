using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 批量洗练: the outcomes of one batch refine, one trough list each.
  /// </summary>
  [Serializable]
  public class EquipmentWashBatchResponse : TBase
  {

    public EquipmentWashBatchResponse() {
    }

    public List<EquipWashBaseResponse> WashList { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
