using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 洗练基础数据: the VIP level of batch refining and the stones a locked trough costs.
  /// </summary>
  [Serializable]
  public class EquipmentWashBaseDataResponse : TBase
  {

    public EquipmentWashBaseDataResponse() {
    }

    public int BatchWashMinVip { get; set; }
    public int LockTroughGoodNum { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
