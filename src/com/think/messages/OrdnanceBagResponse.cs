/*
 * Describes one ordnance item instance. It gives the item kind and where the item sits: its
 * container, slot index and wearing general. It also holds the item's experience, the kind's
 * details and the traders, keyed by byte.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One ordnance item in a bag or on a general's body, with the traders that stay open.
  /// </summary>
  [Serializable]
  public class OrdnanceBagResponse : TBase
  {

    public OrdnanceBagResponse() {
    }

    /// <summary>
    /// Only OrdnanceDetail records assignment. Its flag turns true on any set, including null, so
    /// it shows whether details were supplied, not whether they exist.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool ordnanceDetail;
    }

    public int InstanceId { get; set; }
    public int OrdnanceId { get; set; }
    public byte Index { get; set; }
    public byte ContainerType { get; set; }
    public int GeneralId { get; set; }
    public int Exp { get; set; }

    private OrdnanceDetailResponse _ordnanceDetail;
    public OrdnanceDetailResponse OrdnanceDetail {
      get {
        return _ordnanceDetail;
      }
      set {
        __isset.ordnanceDetail = true;
        this._ordnanceDetail = value;
      }
    }

    public Dictionary<byte, OrdnanceBusinessmanResponse> OrdnanceBusinessman { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
