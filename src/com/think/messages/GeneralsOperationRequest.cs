using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 武将操作请求: the operation on a general, with whether the player owns it.
  /// </summary>
  [Serializable]
  public class GeneralsOperationRequest : TBase
  {

    public GeneralsOperationRequest() {
    }

    public int General_id { get; set; }
    public bool HasOwnership { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
