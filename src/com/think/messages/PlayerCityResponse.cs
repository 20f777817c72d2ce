/*
 * Message type that carries the player's city as a list of ConstructResponse entries.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 主城: the buildings.
  /// </summary>
  [Serializable]
  public class PlayerCityResponse : TBase
  {

    public PlayerCityResponse() {
    }

    public List<ConstructResponse> ConstructResponseList { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
