/*
 * Carries a warning or notice: its text, a function type, whether it closes by itself, a type byte
 * and an icon. The setters of the optional fields raise matching flags in __isset, so an
 * unassigned Function_type or Icon can be told from one set to 0 or null.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// A warning or notice; Function_type 9990 to 10001 asks for a callback or a URL instead.
  /// </summary>
  [Serializable]
  public class WarningResponse : TBase
  {

    public WarningResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool function_type;
      public bool self_closing;
      public bool icon;
    }

    private int _function_type;
    public int Function_type {
      get {
        return _function_type;
      }
      set {
        __isset.function_type = true;
        this._function_type = value;
      }
    }

    /// <summary>
    /// WarningContent and Type have no flag; until assigned they are null and 0.
    /// </summary>
    public string WarningContent { get; set; }

    private bool _self_closing;
    public bool Self_closing {
      get {
        return _self_closing;
      }
      set {
        __isset.self_closing = true;
        this._self_closing = value;
      }
    }

    public byte Type { get; set; }

    private string _icon;
    public string Icon {
      get {
        return _icon;
      }
      set {
        __isset.icon = true;
        this._icon = value;
      }
    }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
