/*
 * Sends one account operation to the server, chosen by Operation. It carries the account, the
 * current and new password, a channel id and a token.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 账号请求: operation 0 login, 1 register, 2 change password (newPassword).
  /// </summary>
  [Serializable]
  public class LoginRequest : TBase
  {

    public LoginRequest() {
    }

    public byte Operation { get; set; }
    public string Account { get; set; }
    public string Password { get; set; }
    public string NewPassword { get; set; }
    public int ChannelId { get; set; }
    public string Token { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
