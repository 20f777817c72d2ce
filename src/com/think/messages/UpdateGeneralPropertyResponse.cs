/*
 * Carries one general's stat changes: the general's ID, its experience, the experience it needs to
 * upgrade, and a map from attribute ID to new value. Each optional field's setter also raises its
 * flag in __isset, so an unassigned field can be told from one set to zero or null.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// Stat changes for one general; AttributeMap maps an attribute id to its new value.
  /// </summary>
  [Serializable]
  public class UpdateGeneralPropertyResponse : TBase
  {

    public UpdateGeneralPropertyResponse() {
    }

    /// <summary>
    /// The flags start false because the struct is default-initialized. Only the setters raise
    /// them, nothing here lowers them, and General_id has no flag.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool exp;
      public bool upgradeNeedExp;
      public bool attributeMap;
    }

    public int General_id { get; set; }

    private long _exp;
    public long Exp {
      get {
        return _exp;
      }
      set {
        __isset.exp = true;
        this._exp = value;
      }
    }

    private long _upgradeNeedExp;
    public long UpgradeNeedExp {
      get {
        return _upgradeNeedExp;
      }
      set {
        __isset.upgradeNeedExp = true;
        this._upgradeNeedExp = value;
      }
    }

    private Dictionary<byte, int> _attributeMap;
    public Dictionary<byte, int> AttributeMap {
      get {
        return _attributeMap;
      }
      set {
        __isset.attributeMap = true;
        this._attributeMap = value;
      }
    }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
