using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// An ordnance operation: trade with a trader, equip or merge, summon, exchange, wait (Operation).
  /// </summary>
  [Serializable]
  public class PlayerOrdnanceRequest : TBase
  {

    public PlayerOrdnanceRequest() {
    }

    public byte Operation { get; set; }
    public byte Businessman { get; set; }
    public int InstanceId { get; set; }
    public byte Index { get; set; }
    public int Num { get; set; }
    public bool IsAuto { get; set; }
    public byte ContainerType { get; set; }
    public int GeneralId { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
