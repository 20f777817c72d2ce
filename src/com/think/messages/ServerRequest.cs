using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 进入服务器请求: operation 1 enters the server with its role; roleName, sex and icon create one.
  /// </summary>
  [Serializable]
  public class ServerRequest : TBase
  {

    public ServerRequest() {
    }

    public byte Operation { get; set; }
    public int Server_id { get; set; }
    public string RoleName { get; set; }
    public int Sex { get; set; }
    public int Icon { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
