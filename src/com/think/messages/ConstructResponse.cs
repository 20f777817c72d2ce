using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One building of the city: its type (1 to 12) and level.
  /// </summary>
  [Serializable]
  public class ConstructResponse : TBase
  {

    public ConstructResponse() {
    }

    public byte ConstructType { get; set; }
    public short Level { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
