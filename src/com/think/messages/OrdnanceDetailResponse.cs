/*
 * Describes an ordnance item kind: its name, level, trait, icon and price, its attributes keyed by
 * byte, the ids of the generals it is exclusive to, and its upgrade and initial experience.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The kind of an ordnance item: name, level, trait, attributes and the generals it is exclusive to.
  /// </summary>
  [Serializable]
  public class OrdnanceDetailResponse : TBase
  {

    public OrdnanceDetailResponse() {
    }

    /// <summary>
    /// Only Exclusive_general tracks assignment. Setting it, even to null or to an empty list,
    /// raises __isset.exclusive_general, so a list that was never assigned can be told apart from
    /// an assigned empty one.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool exclusive_general;
    }

    public string Name { get; set; }
    public int Level { get; set; }
    public byte Trait { get; set; }
    public int IconId { get; set; }
    public int Price { get; set; }
    public Dictionary<byte, int> AttributeMap { get; set; }

    private List<int> _exclusive_general;
    public List<int> Exclusive_general {
      get {
        return _exclusive_general;
      }
      set {
        __isset.exclusive_general = true;
        this._exclusive_general = value;
      }
    }

    public int Upgrade_exp { get; set; }
    public int Initial_exp { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
