using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One game server: name, state (0 closed) and whether the account has a role there.
  /// </summary>
  [Serializable]
  public class ServerResponse : TBase
  {

    public ServerResponse() {
    }

    public string Server_name { get; set; }
    public byte State { get; set; }
    public bool IsHasRole { get; set; }
    public int Server_id { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
