/*
 * Holds one record of about forty scalar, string, nested-struct and list values, and moves it to
 * and from a Thrift protocol. Each property setter raises the matching flag in the shared __isset
 * struct. Write emits a field only when its flag is raised, and for reference-typed values only
 * when the value is also non-null. Read matches incoming fields by numeric ID and wire type,
 * assigning through the same setters so every field it decodes is flagged for a later Write.
 * ToString prints every value whether flagged or not.
 */
using System;
using Thrift;
using System.Collections.Generic;
using System.Text;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// Implementing TBase lets instances nest inside other Thrift structs through Read and Write. The
  /// Serializable attribute lets .NET serialization copy the whole object, including the __isset
  /// flags.
  /// </summary>
  [Serializable]
  public class GeneralResponse : TBase
  {

    /// <summary>
    /// Leaves every backing field at its default and every flag false. Writing a fresh instance
    /// therefore produces only the struct header and the stop marker.
    /// </summary>
    public GeneralResponse() {
    }
  
    /// <summary>
    /// Because this is a public field holding a struct, callers can assign individual flags
    /// directly, for example response.__isset.name = false. Clearing a flag this way keeps the
    /// stored value but suppresses that field in Write. Raising a flag without assigning the value
    /// makes Write send the type default for value types such as int or byte. Reference types still
    /// need a non-null value before they are written.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool general_instance_id;
      public bool general_id;
      public bool name;
      public bool level;
      public bool category;
      public bool exp;
      public bool upgradeNeedExp;
      public bool cell;
      public bool baseProp;
      public bool advProp;
      public bool equipmentOnBody;
      public bool star_lvl;
      public bool attack_type;
      public bool tacticsName;
      public bool general_intro;
      public bool category_intro;
      public bool tactics_intro;
      public bool recruit_price;
      public bool prestige;
      public bool category_id;
      public bool attack_type2;
      public bool icon;
      public bool ordnanceSize;
      public bool general_type;
      public bool general_fighting_capacity;
      public bool image;
      public bool tactics_icon;
      public bool short_desc;
      public bool official_level;
      public bool official_name;
      public bool specialty;
      public bool specialty_type;
      public bool soldiers_type;
      public bool attributeList;
      public bool generalPeirasmos;
      public bool generalStar;
      public bool specialEquipment;
      public bool isSpecialEquipment;
      public bool coupon_gold;
      public bool livingStoneOnBody;
    }

    /// <summary>
    /// The setter raises the flag even when the assigned value is zero. For example,
    /// General_instance_id = 0 sets the flag, and Write then sends field 1 with value 0. An
    /// explicit zero is thus kept distinct from a value never assigned.
    /// </summary>
    private int _general_instance_id;
    public int General_instance_id {
      get {
        return _general_instance_id;
      }
      set {
        __isset.general_instance_id = true;
        this._general_instance_id = value;
      }
    }

    /// <summary>
    /// Travels as an I32 under field ID 2. Read accepts it only when the incoming type is also I32.
    /// </summary>
    private int _general_id;
    public int General_id {
      get {
        return _general_id;
      }
      set {
        __isset.general_id = true;
        this._general_id = value;
      }
    }

    /// <summary>
    /// Assigning null still raises the flag, but Write checks for null before sending. A null Name
    /// is therefore left off the wire even though __isset.name stays true.
    /// </summary>
    private string _name;
    public string Name {
      get {
        return _name;
      }
      set {
        __isset.name = true;
        this._name = value;
      }
    }

    /// <summary>
    /// Stored as a short and sent as I16, so values range from -32768 to 32767. An incoming field 4
    /// of any other integer width is skipped, not converted.
    /// </summary>
    private short _level;
    public short Level {
      get {
        return _level;
      }
      set {
        __isset.level = true;
        this._level = value;
      }
    }

    private string _category;
    public string Category {
      get {
        return _category;
      }
      set {
        __isset.category = true;
        this._category = value;
      }
    }

    /// <summary>
    /// Exp and UpgradeNeedExp are both 64-bit and travel as I64 under IDs 6 and 7.
    /// </summary>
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

    /// <summary>
    /// Sent as a Thrift Byte under ID 8. In this property the value is a byte, so it ranges from 0
    /// to 255.
    /// </summary>
    private byte _cell;
    public byte Cell {
      get {
        return _cell;
      }
      set {
        __isset.cell = true;
        this._cell = value;
      }
    }

    /// <summary>
    /// The getter returns the held reference itself. Changes made to the nested object after
    /// assignment therefore show up in the next Write without setting the property again.
    /// </summary>
    private BasePropertyResponse _baseProp;
    public BasePropertyResponse BaseProp {
      get {
        return _baseProp;
      }
      set {
        __isset.baseProp = true;
        this._baseProp = value;
      }
    }

    private AdvPropertyResponse _advProp;
    public AdvPropertyResponse AdvProp {
      get {
        return _advProp;
      }
      set {
        __isset.advProp = true;
        this._advProp = value;
      }
    }

    /// <summary>
    /// Adding items to the list returned by the getter does not touch the flag. The list must be
    /// assigned through this setter at least once for Write to send field 11.
    /// </summary>
    private List<BagResponse> _equipmentOnBody;
    public List<BagResponse> EquipmentOnBody {
      get {
        return _equipmentOnBody;
      }
      set {
        __isset.equipmentOnBody = true;
        this._equipmentOnBody = value;
      }
    }

    private int _star_lvl;
    public int Star_lvl {
      get {
        return _star_lvl;
      }
      set {
        __isset.star_lvl = true;
        this._star_lvl = value;
      }
    }

    /// <summary>
    /// Attack_type (ID 13) and Attack_type2 (ID 21) are separate byte fields. Each has its own flag
    /// and wire slot.
    /// </summary>
    private byte _attack_type;
    public byte Attack_type {
      get {
        return _attack_type;
      }
      set {
        __isset.attack_type = true;
        this._attack_type = value;
      }
    }

    private string _tacticsName;
    public string TacticsName {
      get {
        return _tacticsName;
      }
      set {
        __isset.tacticsName = true;
        this._tacticsName = value;
      }
    }

    private string _general_intro;
    public string General_intro {
      get {
        return _general_intro;
      }
      set {
        __isset.general_intro = true;
        this._general_intro = value;
      }
    }

    private string _category_intro;
    public string Category_intro {
      get {
        return _category_intro;
      }
      set {
        __isset.category_intro = true;
        this._category_intro = value;
      }
    }

    private string _tactics_intro;
    public string Tactics_intro {
      get {
        return _tactics_intro;
      }
      set {
        __isset.tactics_intro = true;
        this._tactics_intro = value;
      }
    }

    /// <summary>
    /// Recruit_price, Prestige and Category_id are plain I32 fields under IDs 18, 19 and 20. Each
    /// is flagged independently.
    /// </summary>
    private int _recruit_price;
    public int Recruit_price {
      get {
        return _recruit_price;
      }
      set {
        __isset.recruit_price = true;
        this._recruit_price = value;
      }
    }

    private int _prestige;
    public int Prestige {
      get {
        return _prestige;
      }
      set {
        __isset.prestige = true;
        this._prestige = value;
      }
    }

    private int _category_id;
    public int Category_id {
      get {
        return _category_id;
      }
      set {
        __isset.category_id = true;
        this._category_id = value;
      }
    }

    private byte _attack_type2;
    public byte Attack_type2 {
      get {
        return _attack_type2;
      }
      set {
        __isset.attack_type2 = true;
        this._attack_type2 = value;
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

    /// <summary>
    /// OrdnanceSize, General_type, Official_level, Specialty_type and Soldiers_type all use the
    /// same byte-backed pattern as Cell.
    /// </summary>
    private byte _ordnanceSize;
    public byte OrdnanceSize {
      get {
        return _ordnanceSize;
      }
      set {
        __isset.ordnanceSize = true;
        this._ordnanceSize = value;
      }
    }

    private byte _general_type;
    public byte General_type {
      get {
        return _general_type;
      }
      set {
        __isset.general_type = true;
        this._general_type = value;
      }
    }

    private int _general_fighting_capacity;
    public int General_fighting_capacity {
      get {
        return _general_fighting_capacity;
      }
      set {
        __isset.general_fighting_capacity = true;
        this._general_fighting_capacity = value;
      }
    }

    private int _image;
    public int Image {
      get {
        return _image;
      }
      set {
        __isset.image = true;
        this._image = value;
      }
    }

    private int _tactics_icon;
    public int Tactics_icon {
      get {
        return _tactics_icon;
      }
      set {
        __isset.tactics_icon = true;
        this._tactics_icon = value;
      }
    }

    /// <summary>
    /// Like the other string properties, this one is sent only when it is both flagged and
    /// non-null.
    /// </summary>
    private string _short_desc;
    public string Short_desc {
      get {
        return _short_desc;
      }
      set {
        __isset.short_desc = true;
        this._short_desc = value;
      }
    }

    private byte _official_level;
    public byte Official_level {
      get {
        return _official_level;
      }
      set {
        __isset.official_level = true;
        this._official_level = value;
      }
    }

    private string _official_name;
    public string Official_name {
      get {
        return _official_name;
      }
      set {
        __isset.official_name = true;
        this._official_name = value;
      }
    }

    private string _specialty;
    public string Specialty {
      get {
        return _specialty;
      }
      set {
        __isset.specialty = true;
        this._specialty = value;
      }
    }

    private byte _specialty_type;
    public byte Specialty_type {
      get {
        return _specialty_type;
      }
      set {
        __isset.specialty_type = true;
        this._specialty_type = value;
      }
    }

    private byte _soldiers_type;
    public byte Soldiers_type {
      get {
        return _soldiers_type;
      }
      set {
        __isset.soldiers_type = true;
        this._soldiers_type = value;
      }
    }

    /// <summary>
    /// List field 34. As with EquipmentOnBody, only assigning through the setter raises its flag;
    /// mutating the returned list does not.
    /// </summary>
    private List<UpdateGeneralAttributeResponse> _attributeList;
    /// <summary>
    /// 还差什么属性
    /// </summary>
    public List<UpdateGeneralAttributeResponse> AttributeList {
      get {
        return _attributeList;
      }
      set {
        __isset.attributeList = true;
        this._attributeList = value;
      }
    }

    private GeneralPeirasmosResponse _generalPeirasmos;
    /// <summary>
    /// 试炼信息
    /// </summary>
    public GeneralPeirasmosResponse GeneralPeirasmos {
      get {
        return _generalPeirasmos;
      }
      set {
        __isset.generalPeirasmos = true;
        this._generalPeirasmos = value;
      }
    }

    private StarDetailResponse _generalStar;
    /// <summary>
    /// 升星数据
    /// </summary>
    public StarDetailResponse GeneralStar {
      get {
        return _generalStar;
      }
      set {
        __isset.generalStar = true;
        this._generalStar = value;
      }
    }

    private SpecialEquipmentDetailResponse _specialEquipment;
    /// <summary>
    /// 专属战具
    /// </summary>
    public SpecialEquipmentDetailResponse SpecialEquipment {
      get {
        return _specialEquipment;
      }
      set {
        __isset.specialEquipment = true;
        this._specialEquipment = value;
      }
    }

    /// <summary>
    /// Although it reads like a yes/no flag, the value is an int and travels as I32 under ID 38.
    /// Any integer the sender writes is kept unchanged.
    /// </summary>
    private int _isSpecialEquipment;
    /// <summary>
    /// 是否有专属战具
    /// </summary>
    public int IsSpecialEquipment {
      get {
        return _isSpecialEquipment;
      }
      set {
        __isset.isSpecialEquipment = true;
        this._isSpecialEquipment = value;
      }
    }

    /// <summary>
    /// Plain I32 under field ID 39. It is flagged on assignment like the other integer fields.
    /// </summary>
    private int _coupon_gold;
    /// <summary>
    /// 抵扣了多少黄金
    /// </summary>
    public int Coupon_gold {
      get {
        return _coupon_gold;
      }
      set {
        __isset.coupon_gold = true;
        this._coupon_gold = value;
      }
    }

    /// <summary>
    /// List field 40, the last one Write emits before the stop marker.
    /// </summary>
    private List<LivingStoneOnBodyDetailResponse> _livingStoneOnBody;
    /// <summary>
    /// 佩戴的武魄
    /// </summary>
    public List<LivingStoneOnBodyDetailResponse> LivingStoneOnBody {
      get {
        return _livingStoneOnBody;
      }
      set {
        __isset.livingStoneOnBody = true;
        this._livingStoneOnBody = value;
      }
    }


    /// <summary>
    /// Decodes fields in whatever order they arrive until the protocol reports the stop marker. If
    /// a field ID appears twice, the later value replaces the earlier one. Fields absent from the
    /// input keep their previous values and flags, so reading into a reused instance can leave
    /// older values in place. Unknown IDs and type mismatches are skipped and never assigned.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      TField field;
      // Opens the struct context that ReadStructEnd closes after the loop. The two calls must stay
      // paired for the protocol to remain aligned.
      iprot.ReadStructBegin();
      while (true)
      {
        // Each pass reads one field header, which carries the wire type and numeric ID that the
        // switch below depends on.
        field = iprot.ReadFieldBegin();
        // The stop marker written by the sender's WriteFieldStop ends the struct. Without this
        // break the loop would keep reading past the struct's end.
        if (field.Type == TType.Stop) { 
          break;
        }
        // Field IDs are the wire contract shared with Write. Renumbering a case without changing
        // Write, and the peer on the other end, would misroute values.
        switch (field.ID)
        {
          case 1:
            // The type check keeps a field with the expected ID but an unexpected encoding from
            // being misread. For example, field 1 arriving as a String is skipped whole, and
            // General_instance_id is left as it was.
            if (field.Type == TType.I32) {
              // Assigning through the property rather than the backing field raises the flag, so a
              // decoded value is sent again by a later Write.
              General_instance_id = iprot.ReadI32();
            } else { 
              // Skip consumes the whole value of the given type, including nested structs or
              // lists, so the next ReadFieldBegin starts at a field boundary.
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              General_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.String) {
              Name = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I16) {
              Level = iprot.ReadI16();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.String) {
              Category = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I64) {
              Exp = iprot.ReadI64();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I64) {
              UpgradeNeedExp = iprot.ReadI64();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.Byte) {
              Cell = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.Struct) {
              // A new nested object is created for each occurrence of field 9. Any previously held
              // BaseProp is replaced rather than merged.
              BaseProp = new BasePropertyResponse();
              BaseProp.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.Struct) {
              AdvProp = new AdvPropertyResponse();
              AdvProp.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.List) {
              {
                // A fresh list replaces any existing one before elements are read, so field 11
                // never appends to old contents.
                EquipmentOnBody = new List<BagResponse>();
                TList _list271 = iprot.ReadListBegin();
                // The element count comes from the list header. For a count of 3, three
                // BagResponse objects are each read in turn and added in wire order. A count of 0
                // leaves an empty, non-null list that is still flagged.
                for( int _i272 = 0; _i272 < _list271.Count; ++_i272)
                {
                  BagResponse _elem273 = new BagResponse();
                  _elem273 = new BagResponse();
                  _elem273.Read(iprot);
                  EquipmentOnBody.Add(_elem273);
                }
                // Closes the list context that ReadListBegin opened. It must run after the last
                // element and before ReadFieldEnd.
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.I32) {
              Star_lvl = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 13:
            if (field.Type == TType.Byte) {
              Attack_type = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 14:
            if (field.Type == TType.String) {
              TacticsName = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 15:
            if (field.Type == TType.String) {
              General_intro = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 16:
            if (field.Type == TType.String) {
              Category_intro = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 17:
            if (field.Type == TType.String) {
              Tactics_intro = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 18:
            if (field.Type == TType.I32) {
              Recruit_price = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 19:
            if (field.Type == TType.I32) {
              Prestige = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 20:
            if (field.Type == TType.I32) {
              Category_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 21:
            if (field.Type == TType.Byte) {
              Attack_type2 = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 22:
            if (field.Type == TType.I32) {
              Icon = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 23:
            if (field.Type == TType.Byte) {
              OrdnanceSize = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 24:
            if (field.Type == TType.Byte) {
              General_type = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 25:
            if (field.Type == TType.I32) {
              General_fighting_capacity = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 26:
            if (field.Type == TType.I32) {
              Image = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 27:
            if (field.Type == TType.I32) {
              Tactics_icon = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 28:
            if (field.Type == TType.String) {
              Short_desc = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 29:
            if (field.Type == TType.Byte) {
              Official_level = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 30:
            if (field.Type == TType.String) {
              Official_name = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 31:
            if (field.Type == TType.String) {
              Specialty = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 32:
            if (field.Type == TType.Byte) {
              Specialty_type = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 33:
            if (field.Type == TType.Byte) {
              Soldiers_type = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 34:
            if (field.Type == TType.List) {
              {
                // Same pattern as field 11: a new list is built for each occurrence, and its
                // length comes from the header count.
                AttributeList = new List<UpdateGeneralAttributeResponse>();
                TList _list274 = iprot.ReadListBegin();
                for( int _i275 = 0; _i275 < _list274.Count; ++_i275)
                {
                  UpdateGeneralAttributeResponse _elem276 = new UpdateGeneralAttributeResponse();
                  _elem276 = new UpdateGeneralAttributeResponse();
                  _elem276.Read(iprot);
                  AttributeList.Add(_elem276);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 35:
            if (field.Type == TType.Struct) {
              GeneralPeirasmos = new GeneralPeirasmosResponse();
              GeneralPeirasmos.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 36:
            if (field.Type == TType.Struct) {
              GeneralStar = new StarDetailResponse();
              GeneralStar.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 37:
            if (field.Type == TType.Struct) {
              SpecialEquipment = new SpecialEquipmentDetailResponse();
              SpecialEquipment.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 38:
            if (field.Type == TType.I32) {
              IsSpecialEquipment = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 39:
            if (field.Type == TType.I32) {
              Coupon_gold = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 40:
            if (field.Type == TType.List) {
              {
                // Same pattern for field 40. Each element reads itself from the protocol before it
                // is appended.
                LivingStoneOnBody = new List<LivingStoneOnBodyDetailResponse>();
                TList _list277 = iprot.ReadListBegin();
                for( int _i278 = 0; _i278 < _list277.Count; ++_i278)
                {
                  LivingStoneOnBodyDetailResponse _elem279 = new LivingStoneOnBodyDetailResponse();
                  _elem279 = new LivingStoneOnBodyDetailResponse();
                  _elem279.Read(iprot);
                  LivingStoneOnBody.Add(_elem279);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown field IDs are skipped, so input carrying extra fields still decodes the fields
          // listed above.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // Runs after every field, whether it was decoded or skipped, to keep field framing
        // balanced.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Emits flagged fields in ascending ID order from 1 to 40, then the stop marker. Value-typed
    /// fields depend only on their flag. Strings, nested structs and lists also need a non-null
    /// value. Field names go into each header, but Read above matches on ID and type alone.
    /// </summary>
    public void Write(TProtocol oprot) {
      // Names the struct for protocols that record it; Read above does not inspect the struct
      // name.
      TStruct struc = new TStruct("GeneralResponse");
      oprot.WriteStructBegin(struc);
      // One TField is reused for every field. Its name, type and ID are all overwritten before
      // each WriteFieldBegin, so no value carries over from the previous field.
      TField field = new TField();
      if (__isset.general_instance_id) {
        field.Name = "general_instance_id";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(General_instance_id);
        oprot.WriteFieldEnd();
      }
      if (__isset.general_id) {
        field.Name = "general_id";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(General_id);
        oprot.WriteFieldEnd();
      }
      // Both conditions must hold. A flagged null is skipped, and so is a non-null value whose
      // flag was cleared.
      if (Name != null && __isset.name) {
        field.Name = "name";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Name);
        oprot.WriteFieldEnd();
      }
      if (__isset.level) {
        field.Name = "level";
        field.Type = TType.I16;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(Level);
        oprot.WriteFieldEnd();
      }
      if (Category != null && __isset.category) {
        field.Name = "category";
        field.Type = TType.String;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Category);
        oprot.WriteFieldEnd();
      }
      if (__isset.exp) {
        field.Name = "exp";
        field.Type = TType.I64;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(Exp);
        oprot.WriteFieldEnd();
      }
      if (__isset.upgradeNeedExp) {
        field.Name = "upgradeNeedExp";
        field.Type = TType.I64;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(UpgradeNeedExp);
        oprot.WriteFieldEnd();
      }
      if (__isset.cell) {
        field.Name = "cell";
        field.Type = TType.Byte;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Cell);
        oprot.WriteFieldEnd();
      }
      // The nested object writes its own struct begin, fields and stop marker between this field's
      // begin and end calls.
      if (BaseProp != null && __isset.baseProp) {
        field.Name = "baseProp";
        field.Type = TType.Struct;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        BaseProp.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (AdvProp != null && __isset.advProp) {
        field.Name = "advProp";
        field.Type = TType.Struct;
        field.ID = 10;
        oprot.WriteFieldBegin(field);
        AdvProp.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (EquipmentOnBody != null && __isset.equipmentOnBody) {
        field.Name = "equipmentOnBody";
        field.Type = TType.List;
        field.ID = 11;
        oprot.WriteFieldBegin(field);
        {
          // The header records element type Struct and the count at this moment. A null element in
          // the list would throw NullReferenceException on its Write call. Changing the list
          // during the loop makes foreach throw InvalidOperationException.
          oprot.WriteListBegin(new TList(TType.Struct, EquipmentOnBody.Count));
          foreach (BagResponse _iter280 in EquipmentOnBody)
          {
            _iter280.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (__isset.star_lvl) {
        field.Name = "star_lvl";
        field.Type = TType.I32;
        field.ID = 12;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Star_lvl);
        oprot.WriteFieldEnd();
      }
      if (__isset.attack_type) {
        field.Name = "attack_type";
        field.Type = TType.Byte;
        field.ID = 13;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Attack_type);
        oprot.WriteFieldEnd();
      }
      if (TacticsName != null && __isset.tacticsName) {
        field.Name = "tacticsName";
        field.Type = TType.String;
        field.ID = 14;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(TacticsName);
        oprot.WriteFieldEnd();
      }
      if (General_intro != null && __isset.general_intro) {
        field.Name = "general_intro";
        field.Type = TType.String;
        field.ID = 15;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(General_intro);
        oprot.WriteFieldEnd();
      }
      if (Category_intro != null && __isset.category_intro) {
        field.Name = "category_intro";
        field.Type = TType.String;
        field.ID = 16;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Category_intro);
        oprot.WriteFieldEnd();
      }
      if (Tactics_intro != null && __isset.tactics_intro) {
        field.Name = "tactics_intro";
        field.Type = TType.String;
        field.ID = 17;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Tactics_intro);
        oprot.WriteFieldEnd();
      }
      if (__isset.recruit_price) {
        field.Name = "recruit_price";
        field.Type = TType.I32;
        field.ID = 18;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Recruit_price);
        oprot.WriteFieldEnd();
      }
      if (__isset.prestige) {
        field.Name = "prestige";
        field.Type = TType.I32;
        field.ID = 19;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Prestige);
        oprot.WriteFieldEnd();
      }
      if (__isset.category_id) {
        field.Name = "category_id";
        field.Type = TType.I32;
        field.ID = 20;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Category_id);
        oprot.WriteFieldEnd();
      }
      if (__isset.attack_type2) {
        field.Name = "attack_type2";
        field.Type = TType.Byte;
        field.ID = 21;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Attack_type2);
        oprot.WriteFieldEnd();
      }
      if (__isset.icon) {
        field.Name = "icon";
        field.Type = TType.I32;
        field.ID = 22;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Icon);
        oprot.WriteFieldEnd();
      }
      if (__isset.ordnanceSize) {
        field.Name = "ordnanceSize";
        field.Type = TType.Byte;
        field.ID = 23;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(OrdnanceSize);
        oprot.WriteFieldEnd();
      }
      if (__isset.general_type) {
        field.Name = "general_type";
        field.Type = TType.Byte;
        field.ID = 24;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(General_type);
        oprot.WriteFieldEnd();
      }
      if (__isset.general_fighting_capacity) {
        field.Name = "general_fighting_capacity";
        field.Type = TType.I32;
        field.ID = 25;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(General_fighting_capacity);
        oprot.WriteFieldEnd();
      }
      if (__isset.image) {
        field.Name = "image";
        field.Type = TType.I32;
        field.ID = 26;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Image);
        oprot.WriteFieldEnd();
      }
      if (__isset.tactics_icon) {
        field.Name = "tactics_icon";
        field.Type = TType.I32;
        field.ID = 27;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Tactics_icon);
        oprot.WriteFieldEnd();
      }
      if (Short_desc != null && __isset.short_desc) {
        field.Name = "short_desc";
        field.Type = TType.String;
        field.ID = 28;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Short_desc);
        oprot.WriteFieldEnd();
      }
      if (__isset.official_level) {
        field.Name = "official_level";
        field.Type = TType.Byte;
        field.ID = 29;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Official_level);
        oprot.WriteFieldEnd();
      }
      if (Official_name != null && __isset.official_name) {
        field.Name = "official_name";
        field.Type = TType.String;
        field.ID = 30;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Official_name);
        oprot.WriteFieldEnd();
      }
      if (Specialty != null && __isset.specialty) {
        field.Name = "specialty";
        field.Type = TType.String;
        field.ID = 31;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Specialty);
        oprot.WriteFieldEnd();
      }
      if (__isset.specialty_type) {
        field.Name = "specialty_type";
        field.Type = TType.Byte;
        field.ID = 32;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Specialty_type);
        oprot.WriteFieldEnd();
      }
      if (__isset.soldiers_type) {
        field.Name = "soldiers_type";
        field.Type = TType.Byte;
        field.ID = 33;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Soldiers_type);
        oprot.WriteFieldEnd();
      }
      if (AttributeList != null && __isset.attributeList) {
        field.Name = "attributeList";
        field.Type = TType.List;
        field.ID = 34;
        oprot.WriteFieldBegin(field);
        {
          // Same list framing as field 11: header with count, each element writes itself, then
          // WriteListEnd.
          oprot.WriteListBegin(new TList(TType.Struct, AttributeList.Count));
          foreach (UpdateGeneralAttributeResponse _iter281 in AttributeList)
          {
            _iter281.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (GeneralPeirasmos != null && __isset.generalPeirasmos) {
        field.Name = "generalPeirasmos";
        field.Type = TType.Struct;
        field.ID = 35;
        oprot.WriteFieldBegin(field);
        GeneralPeirasmos.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (GeneralStar != null && __isset.generalStar) {
        field.Name = "generalStar";
        field.Type = TType.Struct;
        field.ID = 36;
        oprot.WriteFieldBegin(field);
        GeneralStar.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (SpecialEquipment != null && __isset.specialEquipment) {
        field.Name = "specialEquipment";
        field.Type = TType.Struct;
        field.ID = 37;
        oprot.WriteFieldBegin(field);
        SpecialEquipment.Write(oprot);
        oprot.WriteFieldEnd();
      }
      // The value goes out as a raw I32, so any integer stored here reaches the reader unchanged.
      if (__isset.isSpecialEquipment) {
        field.Name = "isSpecialEquipment";
        field.Type = TType.I32;
        field.ID = 38;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(IsSpecialEquipment);
        oprot.WriteFieldEnd();
      }
      if (__isset.coupon_gold) {
        field.Name = "coupon_gold";
        field.Type = TType.I32;
        field.ID = 39;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Coupon_gold);
        oprot.WriteFieldEnd();
      }
      if (LivingStoneOnBody != null && __isset.livingStoneOnBody) {
        field.Name = "livingStoneOnBody";
        field.Type = TType.List;
        field.ID = 40;
        oprot.WriteFieldBegin(field);
        {
          // Same list framing for field 40, with the count taken from the list when the header is
          // written.
          oprot.WriteListBegin(new TList(TType.Struct, LivingStoneOnBody.Count));
          foreach (LivingStoneOnBodyDetailResponse _iter282 in LivingStoneOnBody)
          {
            _iter282.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      // The stop marker is what lets a reader's field loop terminate. Without it, Read would run
      // into whatever data follows the struct.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Prints every property regardless of its flag, so unset integers show as 0 and are
    /// indistinguishable from explicit zeros. Null nested structs print "&lt;null&gt;". Null
    /// strings append nothing because StringBuilder.Append ignores null. Lists go through
    /// Append(object), which prints the list's type name rather than its elements.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("GeneralResponse(");
      __sb.Append("General_instance_id: ");
      __sb.Append(General_instance_id);
      __sb.Append(",General_id: ");
      __sb.Append(General_id);
      __sb.Append(",Name: ");
      __sb.Append(Name);
      __sb.Append(",Level: ");
      __sb.Append(Level);
      __sb.Append(",Category: ");
      __sb.Append(Category);
      __sb.Append(",Exp: ");
      __sb.Append(Exp);
      __sb.Append(",UpgradeNeedExp: ");
      __sb.Append(UpgradeNeedExp);
      __sb.Append(",Cell: ");
      __sb.Append(Cell);
      __sb.Append(",BaseProp: ");
      // The explicit null test avoids calling ToString on a missing nested object. Strings and
      // lists need no such test because Append accepts null.
      __sb.Append(BaseProp== null ? "<null>" : BaseProp.ToString());
      __sb.Append(",AdvProp: ");
      __sb.Append(AdvProp== null ? "<null>" : AdvProp.ToString());
      __sb.Append(",EquipmentOnBody: ");
      __sb.Append(EquipmentOnBody);
      __sb.Append(",Star_lvl: ");
      __sb.Append(Star_lvl);
      __sb.Append(",Attack_type: ");
      __sb.Append(Attack_type);
      __sb.Append(",TacticsName: ");
      __sb.Append(TacticsName);
      __sb.Append(",General_intro: ");
      __sb.Append(General_intro);
      __sb.Append(",Category_intro: ");
      __sb.Append(Category_intro);
      __sb.Append(",Tactics_intro: ");
      __sb.Append(Tactics_intro);
      __sb.Append(",Recruit_price: ");
      __sb.Append(Recruit_price);
      __sb.Append(",Prestige: ");
      __sb.Append(Prestige);
      __sb.Append(",Category_id: ");
      __sb.Append(Category_id);
      __sb.Append(",Attack_type2: ");
      __sb.Append(Attack_type2);
      __sb.Append(",Icon: ");
      __sb.Append(Icon);
      __sb.Append(",OrdnanceSize: ");
      __sb.Append(OrdnanceSize);
      __sb.Append(",General_type: ");
      __sb.Append(General_type);
      __sb.Append(",General_fighting_capacity: ");
      __sb.Append(General_fighting_capacity);
      __sb.Append(",Image: ");
      __sb.Append(Image);
      __sb.Append(",Tactics_icon: ");
      __sb.Append(Tactics_icon);
      __sb.Append(",Short_desc: ");
      __sb.Append(Short_desc);
      __sb.Append(",Official_level: ");
      __sb.Append(Official_level);
      __sb.Append(",Official_name: ");
      __sb.Append(Official_name);
      __sb.Append(",Specialty: ");
      __sb.Append(Specialty);
      __sb.Append(",Specialty_type: ");
      __sb.Append(Specialty_type);
      __sb.Append(",Soldiers_type: ");
      __sb.Append(Soldiers_type);
      __sb.Append(",AttributeList: ");
      __sb.Append(AttributeList);
      __sb.Append(",GeneralPeirasmos: ");
      __sb.Append(GeneralPeirasmos== null ? "<null>" : GeneralPeirasmos.ToString());
      __sb.Append(",GeneralStar: ");
      __sb.Append(GeneralStar== null ? "<null>" : GeneralStar.ToString());
      __sb.Append(",SpecialEquipment: ");
      __sb.Append(SpecialEquipment== null ? "<null>" : SpecialEquipment.ToString());
      __sb.Append(",IsSpecialEquipment: ");
      __sb.Append(IsSpecialEquipment);
      __sb.Append(",Coupon_gold: ");
      __sb.Append(Coupon_gold);
      __sb.Append(",LivingStoneOnBody: ");
      __sb.Append(LivingStoneOnBody);
      __sb.Append(")");
      return __sb.ToString();
    }

  }
}
