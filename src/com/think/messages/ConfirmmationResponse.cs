/*
 * Holds a player prompt's text, request kind, type, check state and a UiID whose setter records in
 * __isset that it was given.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// A question for the player, shown as a dialog.
  /// </summary>
  [Serializable]
  public class ConfirmmationResponse : TBase
  {

    public ConfirmmationResponse() {
    }

    /// <summary>
    /// Only UiID is tracked here; assigning it, even to zero, sets the flag.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool uiID;
    }

    public string Content { get; set; }
    public byte RequestType { get; set; }
    public byte Type { get; set; }
    public bool Ischecked { get; set; }

    private int _uiID;
    public int UiID {
      get {
        return _uiID;
      }
      set {
        __isset.uiID = true;
        this._uiID = value;
      }
    }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
