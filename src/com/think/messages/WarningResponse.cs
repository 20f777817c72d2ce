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
      public bool warningContent;
      public bool self_closing;
      public bool type;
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

    private string _warningContent;
    public string WarningContent {
      get {
        return _warningContent;
      }
      set {
        __isset.warningContent = true;
        this._warningContent = value;
      }
    }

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

    private byte _type;
    public byte Type {
      get {
        return _type;
      }
      set {
        __isset.type = true;
        this._type = value;
      }
    }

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

    public void Read (TProtocol iprot)
    {
      TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              Function_type = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.String) {
              WarningContent = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Bool) {
              Self_closing = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.Byte) {
              Type = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.String) {
              Icon = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("WarningResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.function_type) {
        field.Name = "function_type";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Function_type);
        oprot.WriteFieldEnd();
      }
      if (WarningContent != null && __isset.warningContent) {
        field.Name = "warningContent";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(WarningContent);
        oprot.WriteFieldEnd();
      }
      if (__isset.self_closing) {
        field.Name = "self_closing";
        field.Type = TType.Bool;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(Self_closing);
        oprot.WriteFieldEnd();
      }
      if (__isset.type) {
        field.Name = "type";
        field.Type = TType.Byte;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Type);
        oprot.WriteFieldEnd();
      }
      if (Icon != null && __isset.icon) {
        field.Name = "icon";
        field.Type = TType.String;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Icon);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
