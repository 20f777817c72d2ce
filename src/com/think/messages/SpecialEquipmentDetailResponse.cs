/*
 * Holds one record of 36 fields (29 ints, two strings and five maps from int to
 * DebrisDetailResponse) and converts it to and from a Thrift protocol stream. Every property
 * setter raises a matching flag in __isset, and Write consults those flags to decide which fields
 * go on the wire, so only values that were assigned, by a caller or by Read, are sent. Read walks
 * the incoming fields by numeric ID until the stop marker and assigns through the same setters, so
 * decoded fields become flagged too. Map values are nested structs handled by
 * DebrisDetailResponse's own Read and Write. ToString prints every value whether flagged or not.
 */
namespace com.think.messages {
	/// <summary>
	/// Marked serializable for .NET runtime serialization; the Thrift wire format comes from Read
	/// and Write below, not from this attribute.
	/// </summary>
	[System.Serializable]
	public class SpecialEquipmentDetailResponse : Thrift.Protocol.TBase
	{
		/// <summary>
		/// Backing fields start at 0 or null and change only through the property setters, which
		/// also raise the flag in __isset, so a value and its flag normally move together.
		/// </summary>
		private int _id;
		private string _name;
		private int _needLevel;
		private int _upgradeId;
		/// <summary>
		/// Map fields stay null until a setter or Read assigns a dictionary; Write skips a map that
		/// is null even when its flag is raised.
		/// </summary>
		private System.Collections.Generic.Dictionary<int, com.think.messages.DebrisDetailResponse> _madeId;
		private int _madeNum;
		private int _consumeNum;
		private System.Collections.Generic.Dictionary<int, com.think.messages.DebrisDetailResponse> _materialId_1;
		private int _num1;
		private System.Collections.Generic.Dictionary<int, com.think.messages.DebrisDetailResponse> _materialId_2;
		private int _num2;
		private System.Collections.Generic.Dictionary<int, com.think.messages.DebrisDetailResponse> _materialId_3;
		private int _num3;
		private System.Collections.Generic.Dictionary<int, com.think.messages.DebrisDetailResponse> _materialId_4;
		private int _num4;
		private int _materialConsumeNum;
		private int _efficiencyId;
		private int _imageId;
		private int _physicsDefense;
		private int _skillDefense;
		private int _magicDefense;
		private int _physicsAttack;
		private int _skillAttack;
		private int _magicAttack;
		private int _addHp;
		private int _eviteRate;
		private int _criticalHitRate;
		private int _turnBackRate;
		private int _hitRate;
		private int _tenacityRate;
		private int _destroyRate;
		private int _power;
		private int _skill;
		private int _magic;
		private int _addDander;
		/// <summary>
		/// The second string field; like Name, it is written only when it is both flagged and
		/// non-null.
		/// </summary>
		private string _description;
		/// <summary>
		/// One presence flag per field, public so a caller can clear a flag to keep a field out of
		/// Write without changing its value; clearing a flag does not reset the value, and ToString
		/// still prints it.
		/// </summary>
		public Isset __isset;
		[System.Serializable]
		public struct Isset {
			public bool id;
			public bool name;
			public bool needLevel;
			public bool upgradeId;
			public bool madeId;
			public bool madeNum;
			public bool consumeNum;
			public bool materialId_1;
			public bool num1;
			public bool materialId_2;
			public bool num2;
			public bool materialId_3;
			public bool num3;
			public bool materialId_4;
			public bool num4;
			public bool materialConsumeNum;
			public bool efficiencyId;
			public bool imageId;
			public bool physicsDefense;
			public bool skillDefense;
			public bool magicDefense;
			public bool physicsAttack;
			public bool skillAttack;
			public bool magicAttack;
			public bool addHp;
			public bool eviteRate;
			public bool criticalHitRate;
			public bool turnBackRate;
			public bool hitRate;
			public bool tenacityRate;
			public bool destroyRate;
			public bool power;
			public bool skill;
			public bool magic;
			public bool addDander;
			public bool description;
		}

		/// <summary>
		/// Leaves every value at its default and every flag false, so Write on a fresh instance
		/// emits only the struct header and the stop marker.
		/// </summary>
		public SpecialEquipmentDetailResponse() {
		}

		/// <summary>
		/// Each property follows the same pattern: the getter returns the backing field, and the
		/// setter raises the flag before storing. Setting Id to 0 still raises the flag, so Write
		/// will emit an explicit 0 rather than omit the field.
		/// </summary>
		public int Id {
			get {
				return _id;
			}
			set {
				__isset.id = true;
				this._id = value;
			}
		}

		/// <summary>
		/// Assigning null raises the flag, but Write still omits the field because it also requires
		/// Name to be non-null.
		/// </summary>
		public string Name {
			get {
				return _name;
			}
			set {
				__isset.name = true;
				this._name = value;
			}
		}

		public int NeedLevel {
			get {
				return _needLevel;
			}
			set {
				__isset.needLevel = true;
				this._needLevel = value;
			}
		}

		public int UpgradeId {
			get {
				return _upgradeId;
			}
			set {
				__isset.upgradeId = true;
				this._upgradeId = value;
			}
		}

		/// <summary>
		/// The setter stores the caller's dictionary reference itself, so later changes the caller
		/// makes to that dictionary show up in what Write emits. Assigning null raises the flag,
		/// but the field is still omitted.
		/// </summary>
		public System.Collections.Generic.Dictionary<int, com.think.messages.DebrisDetailResponse> MadeId {
			get {
				return _madeId;
			}
			set {
				__isset.madeId = true;
				this._madeId = value;
			}
		}

		public int MadeNum {
			get {
				return _madeNum;
			}
			set {
				__isset.madeNum = true;
				this._madeNum = value;
			}
		}

		public int ConsumeNum {
			get {
				return _consumeNum;
			}
			set {
				__isset.consumeNum = true;
				this._consumeNum = value;
			}
		}

		/// <summary>
		/// MaterialId_1 through MaterialId_4 behave like MadeId. Each is paired with the int field
		/// after it (Num1 to Num4) by field ID, 8 with 9, 10 with 11, 12 with 13, and 14 with 15.
		/// </summary>
		public System.Collections.Generic.Dictionary<int, com.think.messages.DebrisDetailResponse> MaterialId_1 {
			get {
				return _materialId_1;
			}
			set {
				__isset.materialId_1 = true;
				this._materialId_1 = value;
			}
		}

		public int Num1 {
			get {
				return _num1;
			}
			set {
				__isset.num1 = true;
				this._num1 = value;
			}
		}

		public System.Collections.Generic.Dictionary<int, com.think.messages.DebrisDetailResponse> MaterialId_2 {
			get {
				return _materialId_2;
			}
			set {
				__isset.materialId_2 = true;
				this._materialId_2 = value;
			}
		}

		public int Num2 {
			get {
				return _num2;
			}
			set {
				__isset.num2 = true;
				this._num2 = value;
			}
		}

		public System.Collections.Generic.Dictionary<int, com.think.messages.DebrisDetailResponse> MaterialId_3 {
			get {
				return _materialId_3;
			}
			set {
				__isset.materialId_3 = true;
				this._materialId_3 = value;
			}
		}

		public int Num3 {
			get {
				return _num3;
			}
			set {
				__isset.num3 = true;
				this._num3 = value;
			}
		}

		public System.Collections.Generic.Dictionary<int, com.think.messages.DebrisDetailResponse> MaterialId_4 {
			get {
				return _materialId_4;
			}
			set {
				__isset.materialId_4 = true;
				this._materialId_4 = value;
			}
		}

		public int Num4 {
			get {
				return _num4;
			}
			set {
				__isset.num4 = true;
				this._num4 = value;
			}
		}

		public int MaterialConsumeNum {
			get {
				return _materialConsumeNum;
			}
			set {
				__isset.materialConsumeNum = true;
				this._materialConsumeNum = value;
			}
		}

		public int EfficiencyId {
			get {
				return _efficiencyId;
			}
			set {
				__isset.efficiencyId = true;
				this._efficiencyId = value;
			}
		}

		public int ImageId {
			get {
				return _imageId;
			}
			set {
				__isset.imageId = true;
				this._imageId = value;
			}
		}

		/// <summary>
		/// The stat properties from here to AddDander are plain ints that use the same flag-on-set
		/// rule; none of the setters checks a range, so negative values are stored and written as
		/// given.
		/// </summary>
		public int PhysicsDefense {
			get {
				return _physicsDefense;
			}
			set {
				__isset.physicsDefense = true;
				this._physicsDefense = value;
			}
		}

		public int SkillDefense {
			get {
				return _skillDefense;
			}
			set {
				__isset.skillDefense = true;
				this._skillDefense = value;
			}
		}

		public int MagicDefense {
			get {
				return _magicDefense;
			}
			set {
				__isset.magicDefense = true;
				this._magicDefense = value;
			}
		}

		public int PhysicsAttack {
			get {
				return _physicsAttack;
			}
			set {
				__isset.physicsAttack = true;
				this._physicsAttack = value;
			}
		}

		public int SkillAttack {
			get {
				return _skillAttack;
			}
			set {
				__isset.skillAttack = true;
				this._skillAttack = value;
			}
		}

		public int MagicAttack {
			get {
				return _magicAttack;
			}
			set {
				__isset.magicAttack = true;
				this._magicAttack = value;
			}
		}

		public int AddHp {
			get {
				return _addHp;
			}
			set {
				__isset.addHp = true;
				this._addHp = value;
			}
		}

		public int EviteRate {
			get {
				return _eviteRate;
			}
			set {
				__isset.eviteRate = true;
				this._eviteRate = value;
			}
		}

		public int CriticalHitRate {
			get {
				return _criticalHitRate;
			}
			set {
				__isset.criticalHitRate = true;
				this._criticalHitRate = value;
			}
		}

		public int TurnBackRate {
			get {
				return _turnBackRate;
			}
			set {
				__isset.turnBackRate = true;
				this._turnBackRate = value;
			}
		}

		public int HitRate {
			get {
				return _hitRate;
			}
			set {
				__isset.hitRate = true;
				this._hitRate = value;
			}
		}

		public int TenacityRate {
			get {
				return _tenacityRate;
			}
			set {
				__isset.tenacityRate = true;
				this._tenacityRate = value;
			}
		}

		public int DestroyRate {
			get {
				return _destroyRate;
			}
			set {
				__isset.destroyRate = true;
				this._destroyRate = value;
			}
		}

		public int Power {
			get {
				return _power;
			}
			set {
				__isset.power = true;
				this._power = value;
			}
		}

		public int Skill {
			get {
				return _skill;
			}
			set {
				__isset.skill = true;
				this._skill = value;
			}
		}

		public int Magic {
			get {
				return _magic;
			}
			set {
				__isset.magic = true;
				this._magic = value;
			}
		}

		public int AddDander {
			get {
				return _addDander;
			}
			set {
				__isset.addDander = true;
				this._addDander = value;
			}
		}

		/// <summary>
		/// The last field by ID (36); Write emits it just before the stop marker.
		/// </summary>
		public string Description {
			get {
				return _description;
			}
			set {
				__isset.description = true;
				this._description = value;
			}
		}


		/// <summary>
		/// Reads fields in whatever order the stream presents them and loops until the stop field.
		/// Nothing is cleared first, so a field missing from the stream keeps its earlier value and
		/// flag. Reading into a reused instance therefore merges the new data over the old rather
		/// than replacing it.
		/// </summary>
		public void Read (Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin ();
			while (true)
			{
				// Each iteration starts a field and gets its type and numeric ID; the ID selects
				// the target property, and the name plays no part in matching.
				Thrift.Protocol.TField field = iprot.ReadFieldBegin ();
				// The stop type ends the struct; it is the marker Write emits with WriteFieldStop.
				if (field.Type == Thrift.Protocol.TType.Stop) { 
					break;
				}
				// Dispatch is purely by ID 1 to 36, and these IDs must stay in step with the ones
				// Write assigns or round trips will misplace fields.
				switch (field.ID)
				{
				case 1:
					// A field whose wire type differs from the expected one is skipped whole, not
					// converted. For example, ID 1 arriving as a string is passed over, leaving Id
					// at its previous value and its flag unchanged.
					if (field.Type == Thrift.Protocol.TType.I32) {
						// Assigning through the property, not the backing field, is what raises
						// the presence flag for a decoded value.
						Id = iprot.ReadI32 ();
					} else { 
						// Skip consumes the value according to its declared type, including nested
						// containers, so the stream stays aligned for the next field header.
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 2:
					// The name uses the string type; ReadString yields the decoded text, and the
					// setter marks it present.
					if (field.Type == Thrift.Protocol.TType.String) {
						Name = iprot.ReadString ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == Thrift.Protocol.TType.I32) {
						NeedLevel = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 4:
					if (field.Type == Thrift.Protocol.TType.I32) {
						UpgradeId = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				// Maps are checked against the map type only; the key and value types in the map
				// header are not compared with I32 and Struct before reading.
				case 5:
					if (field.Type == Thrift.Protocol.TType.Map) {
						{
							// A new dictionary replaces any earlier one, so a map is never merged
							// across reads; a header with count 0 leaves an empty, flagged
							// dictionary, which Write will emit as an empty map.
							MadeId = new System.Collections.Generic.Dictionary<int, com.think.messages.DebrisDetailResponse>();
							Thrift.Protocol.TMap _map46 = iprot.ReadMapBegin ();
							// The loop runs exactly the entry count from the map header; each
							// entry is an I32 key followed by a full nested struct.
							for( int _i47 = 0; _i47 < _map46.Count; ++_i47)
							{
								int _key48;
								com.think.messages.DebrisDetailResponse _val49;
								_key48 = iprot.ReadI32 ();
								// A fresh value object per entry, so entries never share state;
								// its own Read consumes the nested fields up to its stop marker.
								_val49 = new com.think.messages.DebrisDetailResponse();
								_val49.Read (iprot);
								// The indexer, unlike Add, lets a repeated key overwrite the
								// earlier entry. Keys 7, 7, 9 therefore yield two entries, and the
								// second value read for 7 wins.
								MadeId[_key48] = _val49;
							}
							// Closes the map so the protocol returns to field-level reading before
							// ReadFieldEnd.
							iprot.ReadMapEnd ();
						}
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 6:
					if (field.Type == Thrift.Protocol.TType.I32) {
						MadeNum = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 7:
					if (field.Type == Thrift.Protocol.TType.I32) {
						ConsumeNum = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 8:
					// Same shape as the MadeId case; only the field ID and the target property
					// differ.
					if (field.Type == Thrift.Protocol.TType.Map) {
						{
							MaterialId_1 = new System.Collections.Generic.Dictionary<int, com.think.messages.DebrisDetailResponse>();
							Thrift.Protocol.TMap _map50 = iprot.ReadMapBegin ();
							for( int _i51 = 0; _i51 < _map50.Count; ++_i51)
							{
								int _key52;
								com.think.messages.DebrisDetailResponse _val53;
								_key52 = iprot.ReadI32 ();
								_val53 = new com.think.messages.DebrisDetailResponse();
								_val53.Read (iprot);
								MaterialId_1[_key52] = _val53;
							}
							iprot.ReadMapEnd ();
						}
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 9:
					if (field.Type == Thrift.Protocol.TType.I32) {
						Num1 = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 10:
					// Same map handling for the second material slot.
					if (field.Type == Thrift.Protocol.TType.Map) {
						{
							MaterialId_2 = new System.Collections.Generic.Dictionary<int, com.think.messages.DebrisDetailResponse>();
							Thrift.Protocol.TMap _map54 = iprot.ReadMapBegin ();
							for( int _i55 = 0; _i55 < _map54.Count; ++_i55)
							{
								int _key56;
								com.think.messages.DebrisDetailResponse _val57;
								_key56 = iprot.ReadI32 ();
								_val57 = new com.think.messages.DebrisDetailResponse();
								_val57.Read (iprot);
								MaterialId_2[_key56] = _val57;
							}
							iprot.ReadMapEnd ();
						}
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 11:
					if (field.Type == Thrift.Protocol.TType.I32) {
						Num2 = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 12:
					// Same map handling for the third material slot.
					if (field.Type == Thrift.Protocol.TType.Map) {
						{
							MaterialId_3 = new System.Collections.Generic.Dictionary<int, com.think.messages.DebrisDetailResponse>();
							Thrift.Protocol.TMap _map58 = iprot.ReadMapBegin ();
							for( int _i59 = 0; _i59 < _map58.Count; ++_i59)
							{
								int _key60;
								com.think.messages.DebrisDetailResponse _val61;
								_key60 = iprot.ReadI32 ();
								_val61 = new com.think.messages.DebrisDetailResponse();
								_val61.Read (iprot);
								MaterialId_3[_key60] = _val61;
							}
							iprot.ReadMapEnd ();
						}
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 13:
					if (field.Type == Thrift.Protocol.TType.I32) {
						Num3 = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 14:
					// Same map handling for the fourth material slot.
					if (field.Type == Thrift.Protocol.TType.Map) {
						{
							MaterialId_4 = new System.Collections.Generic.Dictionary<int, com.think.messages.DebrisDetailResponse>();
							Thrift.Protocol.TMap _map62 = iprot.ReadMapBegin ();
							for( int _i63 = 0; _i63 < _map62.Count; ++_i63)
							{
								int _key64;
								com.think.messages.DebrisDetailResponse _val65;
								_key64 = iprot.ReadI32 ();
								_val65 = new com.think.messages.DebrisDetailResponse();
								_val65.Read (iprot);
								MaterialId_4[_key64] = _val65;
							}
							iprot.ReadMapEnd ();
						}
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 15:
					// The count paired with the fourth material map; reading it does not check
					// that map in any way.
					if (field.Type == Thrift.Protocol.TType.I32) {
						Num4 = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 16:
					// The int cases from here to 35 differ only in ID and target property.
					if (field.Type == Thrift.Protocol.TType.I32) {
						MaterialConsumeNum = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 17:
					if (field.Type == Thrift.Protocol.TType.I32) {
						EfficiencyId = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 18:
					if (field.Type == Thrift.Protocol.TType.I32) {
						ImageId = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 19:
					if (field.Type == Thrift.Protocol.TType.I32) {
						PhysicsDefense = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 20:
					if (field.Type == Thrift.Protocol.TType.I32) {
						SkillDefense = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 21:
					if (field.Type == Thrift.Protocol.TType.I32) {
						MagicDefense = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 22:
					if (field.Type == Thrift.Protocol.TType.I32) {
						PhysicsAttack = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 23:
					if (field.Type == Thrift.Protocol.TType.I32) {
						SkillAttack = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 24:
					if (field.Type == Thrift.Protocol.TType.I32) {
						MagicAttack = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 25:
					if (field.Type == Thrift.Protocol.TType.I32) {
						AddHp = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 26:
					if (field.Type == Thrift.Protocol.TType.I32) {
						EviteRate = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 27:
					if (field.Type == Thrift.Protocol.TType.I32) {
						CriticalHitRate = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 28:
					if (field.Type == Thrift.Protocol.TType.I32) {
						TurnBackRate = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 29:
					if (field.Type == Thrift.Protocol.TType.I32) {
						HitRate = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 30:
					if (field.Type == Thrift.Protocol.TType.I32) {
						TenacityRate = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 31:
					if (field.Type == Thrift.Protocol.TType.I32) {
						DestroyRate = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 32:
					if (field.Type == Thrift.Protocol.TType.I32) {
						Power = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 33:
					if (field.Type == Thrift.Protocol.TType.I32) {
						Skill = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 34:
					if (field.Type == Thrift.Protocol.TType.I32) {
						Magic = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 35:
					if (field.Type == Thrift.Protocol.TType.I32) {
						AddDander = iprot.ReadI32 ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				case 36:
					// The description uses the string type, as Name does; any other type is
					// skipped.
					if (field.Type == Thrift.Protocol.TType.String) {
						Description = iprot.ReadString ();
					} else { 
						Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					}
					break;
				// IDs outside 1 to 36 are skipped, so a sender with extra fields can still be
				// read, and those values are dropped.
				default: 
					Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
					break;
				}
				// Closes every field, whether it was read, skipped or unknown, before the next
				// header is read.
				iprot.ReadFieldEnd ();
			}
			// Runs only after the stop marker has ended the loop.
			iprot.ReadStructEnd ();
		}

		/// <summary>
		/// Emits flagged fields in ascending ID order, then the stop marker. Int fields need only
		/// their flag, while string and map fields also need a non-null value. For example, an
		/// instance with only Id set to 5 and Name set to null writes field 1 as I32 5, then stop.
		/// </summary>
		public void Write(Thrift.Protocol.TProtocol oprot) {
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct ("SpecialEquipmentDetailResponse");
			oprot.WriteStructBegin (struc);
			// A single TField is reused; each block overwrites Name, Type and ID before
			// WriteFieldBegin, so every one of the three must be set in each block.
			Thrift.Protocol.TField field = new Thrift.Protocol.TField ();
			if (__isset.id) {
				field.Name = "id";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (Id);
				oprot.WriteFieldEnd ();
			}
			// Both checks are needed: the flag alone would send null to WriteString, and the value
			// alone would ignore a caller who cleared the flag.
			if (Name != null && __isset.name) {
				field.Name = "name";
				field.Type = Thrift.Protocol.TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin (field);
				oprot.WriteString (Name);
				oprot.WriteFieldEnd ();
			}
			if (__isset.needLevel) {
				field.Name = "needLevel";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (NeedLevel);
				oprot.WriteFieldEnd ();
			}
			if (__isset.upgradeId) {
				field.Name = "upgradeId";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (UpgradeId);
				oprot.WriteFieldEnd ();
			}
			// Same double check as Name; a flagged but null map is left out entirely instead of
			// being written as empty.
			if (MadeId != null && __isset.madeId) {
				field.Name = "madeId";
				field.Type = Thrift.Protocol.TType.Map;
				field.ID = 5;
				oprot.WriteFieldBegin (field);
				{
					// The header declares I32 keys, struct values and the entry count taken from
					// Count before iteration, and the entries that follow must match that count
					// exactly.
					oprot.WriteMapBegin (new Thrift.Protocol.TMap(Thrift.Protocol.TType.I32, Thrift.Protocol.TType.Struct, MadeId.Count));
					// Iterates Keys and looks up each value, so each value must be non-null, since
					// Write is called on it. Changing the dictionary during this loop makes the
					// enumeration fail.
					foreach (int _iter66 in MadeId.Keys)
					{
						oprot.WriteI32 (_iter66);
						// The nested struct writes its own fields and stop marker, which is what
						// the value's Read consumes on the other side.
						MadeId[_iter66].Write (oprot);
					}
					oprot.WriteMapEnd ();
				}
				oprot.WriteFieldEnd ();
			}
			if (__isset.madeNum) {
				field.Name = "madeNum";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (MadeNum);
				oprot.WriteFieldEnd ();
			}
			if (__isset.consumeNum) {
				field.Name = "consumeNum";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 7;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (ConsumeNum);
				oprot.WriteFieldEnd ();
			}
			// Same map writing as MadeId, under ID 8.
			if (MaterialId_1 != null && __isset.materialId_1) {
				field.Name = "materialId_1";
				field.Type = Thrift.Protocol.TType.Map;
				field.ID = 8;
				oprot.WriteFieldBegin (field);
				{
					oprot.WriteMapBegin (new Thrift.Protocol.TMap(Thrift.Protocol.TType.I32, Thrift.Protocol.TType.Struct, MaterialId_1.Count));
					foreach (int _iter67 in MaterialId_1.Keys)
					{
						oprot.WriteI32 (_iter67);
						MaterialId_1[_iter67].Write (oprot);
					}
					oprot.WriteMapEnd ();
				}
				oprot.WriteFieldEnd ();
			}
			if (__isset.num1) {
				field.Name = "num1";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 9;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (Num1);
				oprot.WriteFieldEnd ();
			}
			// Same map writing, under ID 10.
			if (MaterialId_2 != null && __isset.materialId_2) {
				field.Name = "materialId_2";
				field.Type = Thrift.Protocol.TType.Map;
				field.ID = 10;
				oprot.WriteFieldBegin (field);
				{
					oprot.WriteMapBegin (new Thrift.Protocol.TMap(Thrift.Protocol.TType.I32, Thrift.Protocol.TType.Struct, MaterialId_2.Count));
					foreach (int _iter68 in MaterialId_2.Keys)
					{
						oprot.WriteI32 (_iter68);
						MaterialId_2[_iter68].Write (oprot);
					}
					oprot.WriteMapEnd ();
				}
				oprot.WriteFieldEnd ();
			}
			if (__isset.num2) {
				field.Name = "num2";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 11;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (Num2);
				oprot.WriteFieldEnd ();
			}
			// Same map writing, under ID 12.
			if (MaterialId_3 != null && __isset.materialId_3) {
				field.Name = "materialId_3";
				field.Type = Thrift.Protocol.TType.Map;
				field.ID = 12;
				oprot.WriteFieldBegin (field);
				{
					oprot.WriteMapBegin (new Thrift.Protocol.TMap(Thrift.Protocol.TType.I32, Thrift.Protocol.TType.Struct, MaterialId_3.Count));
					foreach (int _iter69 in MaterialId_3.Keys)
					{
						oprot.WriteI32 (_iter69);
						MaterialId_3[_iter69].Write (oprot);
					}
					oprot.WriteMapEnd ();
				}
				oprot.WriteFieldEnd ();
			}
			if (__isset.num3) {
				field.Name = "num3";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 13;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (Num3);
				oprot.WriteFieldEnd ();
			}
			// Same map writing, under ID 14.
			if (MaterialId_4 != null && __isset.materialId_4) {
				field.Name = "materialId_4";
				field.Type = Thrift.Protocol.TType.Map;
				field.ID = 14;
				oprot.WriteFieldBegin (field);
				{
					oprot.WriteMapBegin (new Thrift.Protocol.TMap(Thrift.Protocol.TType.I32, Thrift.Protocol.TType.Struct, MaterialId_4.Count));
					foreach (int _iter70 in MaterialId_4.Keys)
					{
						oprot.WriteI32 (_iter70);
						MaterialId_4[_iter70].Write (oprot);
					}
					oprot.WriteMapEnd ();
				}
				oprot.WriteFieldEnd ();
			}
			if (__isset.num4) {
				field.Name = "num4";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 15;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (Num4);
				oprot.WriteFieldEnd ();
			}
			// From here to ID 35, each int is written whenever its flag is raised, including a
			// value of 0.
			if (__isset.materialConsumeNum) {
				field.Name = "materialConsumeNum";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 16;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (MaterialConsumeNum);
				oprot.WriteFieldEnd ();
			}
			if (__isset.efficiencyId) {
				field.Name = "efficiencyId";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 17;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (EfficiencyId);
				oprot.WriteFieldEnd ();
			}
			if (__isset.imageId) {
				field.Name = "imageId";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 18;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (ImageId);
				oprot.WriteFieldEnd ();
			}
			if (__isset.physicsDefense) {
				field.Name = "physicsDefense";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 19;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (PhysicsDefense);
				oprot.WriteFieldEnd ();
			}
			if (__isset.skillDefense) {
				field.Name = "skillDefense";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 20;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (SkillDefense);
				oprot.WriteFieldEnd ();
			}
			if (__isset.magicDefense) {
				field.Name = "magicDefense";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 21;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (MagicDefense);
				oprot.WriteFieldEnd ();
			}
			if (__isset.physicsAttack) {
				field.Name = "physicsAttack";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 22;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (PhysicsAttack);
				oprot.WriteFieldEnd ();
			}
			if (__isset.skillAttack) {
				field.Name = "skillAttack";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 23;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (SkillAttack);
				oprot.WriteFieldEnd ();
			}
			if (__isset.magicAttack) {
				field.Name = "magicAttack";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 24;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (MagicAttack);
				oprot.WriteFieldEnd ();
			}
			if (__isset.addHp) {
				field.Name = "addHp";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 25;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (AddHp);
				oprot.WriteFieldEnd ();
			}
			if (__isset.eviteRate) {
				field.Name = "eviteRate";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 26;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (EviteRate);
				oprot.WriteFieldEnd ();
			}
			if (__isset.criticalHitRate) {
				field.Name = "criticalHitRate";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 27;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (CriticalHitRate);
				oprot.WriteFieldEnd ();
			}
			if (__isset.turnBackRate) {
				field.Name = "turnBackRate";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 28;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (TurnBackRate);
				oprot.WriteFieldEnd ();
			}
			if (__isset.hitRate) {
				field.Name = "hitRate";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 29;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (HitRate);
				oprot.WriteFieldEnd ();
			}
			if (__isset.tenacityRate) {
				field.Name = "tenacityRate";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 30;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (TenacityRate);
				oprot.WriteFieldEnd ();
			}
			if (__isset.destroyRate) {
				field.Name = "destroyRate";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 31;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (DestroyRate);
				oprot.WriteFieldEnd ();
			}
			if (__isset.power) {
				field.Name = "power";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 32;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (Power);
				oprot.WriteFieldEnd ();
			}
			if (__isset.skill) {
				field.Name = "skill";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 33;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (Skill);
				oprot.WriteFieldEnd ();
			}
			if (__isset.magic) {
				field.Name = "magic";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 34;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (Magic);
				oprot.WriteFieldEnd ();
			}
			if (__isset.addDander) {
				field.Name = "addDander";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 35;
				oprot.WriteFieldBegin (field);
				oprot.WriteI32 (AddDander);
				oprot.WriteFieldEnd ();
			}
			// The last data field; like the other reference fields, it needs both a raised flag
			// and a non-null value.
			if (Description != null && __isset.description) {
				field.Name = "description";
				field.Type = Thrift.Protocol.TType.String;
				field.ID = 36;
				oprot.WriteFieldBegin (field);
				oprot.WriteString (Description);
				oprot.WriteFieldEnd ();
			}
			// The stop marker ends the struct; Read's loop stops only on this, so leaving it out
			// would make Read run past the struct.
			oprot.WriteFieldStop ();
			oprot.WriteStructEnd ();
		}

		/// <summary>
		/// Prints every field in ID order whatever the flags, so unset ints show as 0 and cannot be
		/// told apart from an explicit 0.
		/// </summary>
		public override string ToString() {
			System.Text.StringBuilder __sb = new System.Text.StringBuilder ("SpecialEquipmentDetailResponse(");
			__sb.Append ("Id: ");
			__sb.Append (Id);
			__sb.Append (",Name: ");
			// StringBuilder appends nothing for a null string, so a missing name leaves an empty
			// slot after the label.
			__sb.Append (Name);
			__sb.Append (",NeedLevel: ");
			__sb.Append (NeedLevel);
			__sb.Append (",UpgradeId: ");
			__sb.Append (UpgradeId);
			__sb.Append (",MadeId: ");
			// Appending a dictionary uses its default ToString, which gives the type name, not the
			// entries, and a null map appends nothing.
			__sb.Append (MadeId);
			__sb.Append (",MadeNum: ");
			__sb.Append (MadeNum);
			__sb.Append (",ConsumeNum: ");
			__sb.Append (ConsumeNum);
			__sb.Append (",MaterialId_1: ");
			__sb.Append (MaterialId_1);
			__sb.Append (",Num1: ");
			__sb.Append (Num1);
			__sb.Append (",MaterialId_2: ");
			__sb.Append (MaterialId_2);
			__sb.Append (",Num2: ");
			__sb.Append (Num2);
			__sb.Append (",MaterialId_3: ");
			__sb.Append (MaterialId_3);
			__sb.Append (",Num3: ");
			__sb.Append (Num3);
			__sb.Append (",MaterialId_4: ");
			__sb.Append (MaterialId_4);
			__sb.Append (",Num4: ");
			__sb.Append (Num4);
			__sb.Append (",MaterialConsumeNum: ");
			__sb.Append (MaterialConsumeNum);
			__sb.Append (",EfficiencyId: ");
			__sb.Append (EfficiencyId);
			__sb.Append (",ImageId: ");
			__sb.Append (ImageId);
			__sb.Append (",PhysicsDefense: ");
			__sb.Append (PhysicsDefense);
			__sb.Append (",SkillDefense: ");
			__sb.Append (SkillDefense);
			__sb.Append (",MagicDefense: ");
			__sb.Append (MagicDefense);
			__sb.Append (",PhysicsAttack: ");
			__sb.Append (PhysicsAttack);
			__sb.Append (",SkillAttack: ");
			__sb.Append (SkillAttack);
			__sb.Append (",MagicAttack: ");
			__sb.Append (MagicAttack);
			__sb.Append (",AddHp: ");
			__sb.Append (AddHp);
			__sb.Append (",EviteRate: ");
			__sb.Append (EviteRate);
			__sb.Append (",CriticalHitRate: ");
			__sb.Append (CriticalHitRate);
			__sb.Append (",TurnBackRate: ");
			__sb.Append (TurnBackRate);
			__sb.Append (",HitRate: ");
			__sb.Append (HitRate);
			__sb.Append (",TenacityRate: ");
			__sb.Append (TenacityRate);
			__sb.Append (",DestroyRate: ");
			__sb.Append (DestroyRate);
			__sb.Append (",Power: ");
			__sb.Append (Power);
			__sb.Append (",Skill: ");
			__sb.Append (Skill);
			__sb.Append (",Magic: ");
			__sb.Append (Magic);
			__sb.Append (",AddDander: ");
			__sb.Append (AddDander);
			__sb.Append (",Description: ");
			// The description is appended last; the closing parenthesis follows it.
			__sb.Append (Description);
			__sb.Append (")");
			return __sb.ToString ();
		}

	}

}
