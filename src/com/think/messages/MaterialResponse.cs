/*
 * Describes a crafting material and records which of its six fields have been assigned. Each
 * property setter raises its flag in __isset. Read assigns through those setters, and Write sends
 * only flagged fields, so a message that is read and then written again keeps the same set of
 * fields. Field IDs 1 to 6 are the contract that Read and Write share.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// A crafting material: the count needed and where to find it.
  /// </summary>
  [Serializable]
  public class MaterialResponse : TBase
  {

    public MaterialResponse() {
    }

    /// <summary>
    /// There is one presence flag per field, and nothing here clears one. On a fresh instance every
    /// flag is false, so Write emits only the Stop marker.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool materialId;
      public bool icon;
      public bool nums;
      public bool name;
      public bool description;
      public bool findMap;
    }

    private int _materialId;
    public int MaterialId {
      get {
        return _materialId;
      }
      set {
        // Assigning any value, including 0, marks the field as present. So MaterialId = 0 is
        // written as field 1, while a MaterialId that was never assigned is left out.
        __isset.materialId = true;
        this._materialId = value;
      }
    }

    private int _icon;
    public int Icon {
      get {
        return _icon;
      }
      set {
        __isset.icon = true;
        this._icon = value;
      }
    }

    private int _nums;
    public int Nums {
      get {
        return _nums;
      }
      set {
        __isset.nums = true;
        this._nums = value;
      }
    }

    private string _name;
    public string Name {
      get {
        return _name;
      }
      set {
        // The flag is raised even when the value is null. Write also checks for null, so Name =
        // null still leaves field 4 out.
        __isset.name = true;
        this._name = value;
      }
    }

    private string _description;
    public string Description {
      get {
        return _description;
      }
      set {
        __isset.description = true;
        this._description = value;
      }
    }

    private string _findMap;
    public string FindMap {
      get {
        return _findMap;
      }
      set {
        __isset.findMap = true;
        this._findMap = value;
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
        // Each known ID is accepted only with its expected wire type. Otherwise the value is
        // skipped and its flag stays false. For example, if field 3 arrives as a string, it is
        // skipped: Nums stays 0 and __isset.nums stays false.
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              MaterialId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              Icon = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              Nums = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.String) {
              Name = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.String) {
              Description = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.String) {
              FindMap = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are consumed without error, so they never stop the read.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("MaterialResponse");
      oprot.WriteStructBegin(struc);
      // One TField is reused for every field. Each block sets Name, Type and ID before
      // WriteFieldBegin, so those assignments must stay with their call.
      TField field = new TField();
      if (__isset.materialId) {
        field.Name = "materialId";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(MaterialId);
        oprot.WriteFieldEnd();
      }
      if (__isset.icon) {
        field.Name = "icon";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Icon);
        oprot.WriteFieldEnd();
      }
      if (__isset.nums) {
        field.Name = "nums";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Nums);
        oprot.WriteFieldEnd();
      }
      // String fields also need a non-null value, because assigning null still sets the flag.
      if (Name != null && __isset.name) {
        field.Name = "name";
        field.Type = TType.String;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Name);
        oprot.WriteFieldEnd();
      }
      if (Description != null && __isset.description) {
        field.Name = "description";
        field.Type = TType.String;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Description);
        oprot.WriteFieldEnd();
      }
      if (FindMap != null && __isset.findMap) {
        field.Name = "findMap";
        field.Type = TType.String;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(FindMap);
        oprot.WriteFieldEnd();
      }
      // The Stop marker closes the struct, and Read's loop depends on it to end.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
