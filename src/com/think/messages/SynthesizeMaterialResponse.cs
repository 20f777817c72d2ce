/*
 * Describes a crafting result as a Thrift struct of seven fields: icon and frame ids, a goods
 * name, a trait byte, an enhancement level, a byte-to-int attribute map and a list of
 * MaterialResponse entries. Every setter marks its field in __isset. Write emits a field only when
 * it is marked, and for the name, the map and the list only when it is also non-null. Read decodes
 * fields by id and wire type, sets them through the setters, skips anything else and hands each
 * list element to MaterialResponse.Read, so a decoded struct is flagged for exactly the fields it
 * received.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// What an item crafts into (ItemDetailResponse.Material), with the materials needed.
  /// </summary>
  [Serializable]
  public class SynthesizeMaterialResponse : TBase
  {

    public SynthesizeMaterialResponse() {
    }

    /// <summary>
    /// One flag per field; the int and byte fields default to 0, which would otherwise look like a
    /// real value.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool icon;
      public bool icon_frame;
      public bool goodsName;
      public bool trait;
      public bool intensifyLevel;
      public bool attributeMap;
      public bool materialList;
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

    private int _icon_frame;
    public int Icon_frame {
      get {
        return _icon_frame;
      }
      set {
        __isset.icon_frame = true;
        this._icon_frame = value;
      }
    }

    private string _goodsName;
    public string GoodsName {
      get {
        return _goodsName;
      }
      set {
        __isset.goodsName = true;
        this._goodsName = value;
      }
    }

    private byte _trait;
    public byte Trait {
      get {
        return _trait;
      }
      set {
        __isset.trait = true;
        this._trait = value;
      }
    }

    private int _intensifyLevel;
    public int IntensifyLevel {
      get {
        return _intensifyLevel;
      }
      set {
        __isset.intensifyLevel = true;
        this._intensifyLevel = value;
      }
    }

    /// <summary>
    /// Keyed by a byte attribute code with an int amount; Read and Write both use Byte and I32 as
    /// the wire types.
    /// </summary>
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

    private List<MaterialResponse> _materialList;
    public List<MaterialResponse> MaterialList {
      get {
        return _materialList;
      }
      set {
        __isset.materialList = true;
        this._materialList = value;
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
          // Ids 1 to 7 map to the properties in declaration order; an id whose wire type differs
          // from the expected one is skipped like an unknown id, so that property keeps its
          // default and stays unflagged.
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              Icon = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              Icon_frame = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.String) {
              GoodsName = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.Byte) {
              Trait = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              IntensifyLevel = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.Map) {
              {
                // The map is rebuilt on each occurrence; a Count of 0 gives an empty dictionary,
                // not null.
                AttributeMap = new Dictionary<byte, int>();
                TMap _map0 = iprot.ReadMapBegin();
                for( int _i1 = 0; _i1 < _map0.Count; ++_i1)
                {
                  byte _key2;
                  int _val3;
                  // Each entry is a byte key followed by an int32 value, matching the TMap header
                  // that Write produces.
                  _key2 = iprot.ReadByte();
                  _val3 = iprot.ReadI32();
                  // The indexer, unlike Add, accepts a repeated key and the later value wins; for
                  // example, key 3 with 10 and then key 3 with 15 leaves one entry, 3 to 15.
                  AttributeMap[_key2] = _val3;
                }
                iprot.ReadMapEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.List) {
              {
                // As with the map, a fresh list is made on each occurrence and filled in wire
                // order, each element decoded by its own Read.
                MaterialList = new List<MaterialResponse>();
                TList _list4 = iprot.ReadListBegin();
                for( int _i5 = 0; _i5 < _list4.Count; ++_i5)
                {
                  MaterialResponse _elem6 = new MaterialResponse();
                  _elem6 = new MaterialResponse();
                  _elem6.Read(iprot);
                  MaterialList.Add(_elem6);
                }
                iprot.ReadListEnd();
              }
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

    /// <summary>
    /// Fields go out in id order, 1 to 7, though Read accepts them in any order.
    /// </summary>
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("SynthesizeMaterialResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.icon) {
        field.Name = "icon";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Icon);
        oprot.WriteFieldEnd();
      }
      if (__isset.icon_frame) {
        field.Name = "icon_frame";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Icon_frame);
        oprot.WriteFieldEnd();
      }
      // The string, map and list need both checks: a null assigned through the setter is flagged
      // but not written.
      if (GoodsName != null && __isset.goodsName) {
        field.Name = "goodsName";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(GoodsName);
        oprot.WriteFieldEnd();
      }
      if (__isset.trait) {
        field.Name = "trait";
        field.Type = TType.Byte;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Trait);
        oprot.WriteFieldEnd();
      }
      if (__isset.intensifyLevel) {
        field.Name = "intensifyLevel";
        field.Type = TType.I32;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(IntensifyLevel);
        oprot.WriteFieldEnd();
      }
      if (AttributeMap != null && __isset.attributeMap) {
        field.Name = "attributeMap";
        field.Type = TType.Map;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        {
          // The header's count comes from the dictionary, so it matches the number of pairs the
          // loop writes; a map of two attributes gives a header of Byte, I32, 2, followed by four
          // values.
          oprot.WriteMapBegin(new TMap(TType.Byte, TType.I32, AttributeMap.Count));
          // Keys go out in the dictionary's enumeration order; Read on the other side does not
          // depend on that order.
          foreach (byte _iter7 in AttributeMap.Keys)
          {
            oprot.WriteByte(_iter7);
            oprot.WriteI32(AttributeMap[_iter7]);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (MaterialList != null && __isset.materialList) {
        field.Name = "materialList";
        field.Type = TType.List;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        {
          // The header is element type Struct with the list's count, then each MaterialResponse
          // serializes itself in list order.
          oprot.WriteListBegin(new TList(TType.Struct, MaterialList.Count));
          foreach (MaterialResponse _iter8 in MaterialList)
          {
            _iter8.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      // Closes the struct, so the reader's loop, which runs until a Stop field, ends here.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
