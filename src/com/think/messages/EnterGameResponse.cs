using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The reply on entering the game: the player's data.
  /// </summary>
  [Serializable]
  public class EnterGameResponse : TBase
  {

    public EnterGameResponse() {
    }

    public PlayerResponse Player { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
