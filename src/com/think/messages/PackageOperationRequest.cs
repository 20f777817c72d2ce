using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 背包操作请求: the operation on one item of a general or of the bag.
  /// </summary>
  [Serializable]
  public class PackageOperationRequest : TBase
  {

    public PackageOperationRequest() {
    }

    public byte OperationType { get; set; }
    public int General_id { get; set; }
    public int Instance_id { get; set; }
    public short Index { get; set; }
    public short Num { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
