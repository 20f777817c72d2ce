/*
 * Carries one change to a player attribute, named by Attribute_id, with its value as an int, a
 * long or a string. The setter of each value raises its own flag in __isset, so a reader can tell
 * which of the three were assigned; nothing here stops more than one being set.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One player attribute change; the value travels as an int, a long or a string.
  /// </summary>
  [Serializable]
  public class UpdatePlayerAttributeResponse : TBase
  {

    public UpdatePlayerAttributeResponse() {
    }

    /// <summary>
    /// The flags start false and only the setters raise them, so assigning 0 or null still counts
    /// as set.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool attribute_value;
      public bool attribute_value_long;
      public bool attribute_str;
    }

    public byte Attribute_id { get; set; }

    private int _attribute_value;
    public int Attribute_value {
      get {
        return _attribute_value;
      }
      set {
        __isset.attribute_value = true;
        this._attribute_value = value;
      }
    }

    private long _attribute_value_long;
    public long Attribute_value_long {
      get {
        return _attribute_value_long;
      }
      set {
        __isset.attribute_value_long = true;
        this._attribute_value_long = value;
      }
    }

    private string _attribute_str;
    public string Attribute_str {
      get {
        return _attribute_str;
      }
      set {
        __isset.attribute_str = true;
        this._attribute_str = value;
      }
    }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
