/*
 * Caches the player's generals as GeneralItem wrappers around GeneralResponse messages, saves them
 * to a local binary file, applies server attribute updates and keeps atlas use and total
 * initiative in step with the line-up. loadLocalData parses the file into InitGeneralList; the
 * UpdateGeneral overloads find a general by General_id, map raw ids through
 * GetGeneralAttributeType, write values with UpdateGeneralProperty and signal the change through
 * CallUpdate. Most mutations end with updateGeneralsAtlas, which splits generals by Cell into
 * front line (0 to 8) and the rest. Lookups scan items linearly and cast entries to GeneralItem.
 */
using System.Collections.Generic;
using com.think.messages;
using System.IO;
using System;

using Thrift.Protocol;
using Thrift.Transport;

using LitJson;
using com.think.manager.solider;

namespace com.think.data.cache.general
{
    public class GeneralManager : IManager
    {
        #region 单例

        /// <summary>
        /// Single shared instance; the private constructor keeps other code from creating more.
        /// </summary>
        public static readonly GeneralManager instance = new GeneralManager();
        private GeneralManager() { }

        #endregion


        /// <summary>
        /// Saved under UnityEngine.Application.persistentDataPath; loadLocalData and writeLocalData
        /// share this name and layout: short version, short count, then for each general an int
        /// byte length followed by that many Thrift binary-protocol bytes.
        /// </summary>
        private const string DATA_FILE_NAME = "g.dat";
        private SSGemeralList mSixSecGeneralList;
        public SSGemeralList SixSecGeneralList
        {
            get
            {
                // Loaded on first access from the text named SixSecond and parsed with LitJson;
                // when that text is null or empty the field stays null, the getter returns null,
                // and the next access tries again.
                if (mSixSecGeneralList == null)
                {
                    string jsonStringGeneral = SceneManager.Instance.versionController.loadText("SixSecond");
                    if (!string.IsNullOrEmpty(jsonStringGeneral))
                        mSixSecGeneralList = JsonMapper.ToObject<SSGemeralList>(jsonStringGeneral);
                }

                return mSixSecGeneralList;
            }
        }

        /// <summary>
        /// Linear search returning the first item with this generalId or null; it reads
        /// SixSecGeneralList.generals, so it needs the SixSecond text to have loaded.
        /// </summary>
        public SSGeneralItem GetGeneralByIdFromSixSecond(int generalId)
        {
            foreach(SSGeneralItem aItem in SixSecGeneralList.generals)
            {
                if (aItem.generalId == generalId)
                {
                    return aItem;
                }
            }
            return null;
        }

        /// <summary>
        /// Version read from the data file header; stays 0 until loadLocalData reads a file.
        /// </summary>
        private short mGeneralVersionId = 0;
        public short GeneralVersionId
        {
            get { return this.mGeneralVersionId; }
        }


        public void loadLocalData()
        {
            // Reset first, so the early return for a missing file also leaves the cache at version
            // 0.
            GameCache.generalVersion = 0;
            string file = UnityEngine.Application.persistentDataPath + "//" + DATA_FILE_NAME;
            if (File.Exists(file) == false)
            {
                return;
            }
            try
            {
                using FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read);
                using BinaryReader reader = new BinaryReader(fs);

                this.mGeneralVersionId = reader.ReadInt16();
                // Each record is read into its own buffer of exactly the stored int length and
                // parsed with a fresh TBinaryProtocol, matching the loop in writeLocalData.
                short count = reader.ReadInt16();
                List<GeneralResponse> generals = new List<GeneralResponse>();
                for (int i = 0; i < count; i++)
                {
                    int dataLength = reader.ReadInt32();
                    Byte[] data = new Byte[dataLength];
                    reader.Read(data, 0, dataLength);
                    MemoryStream ms = new MemoryStream(data);
                    TProtocol protocol = new TBinaryProtocol(new TStreamTransport(ms, ms));
                    // The record type is resolved by name and created through Activator, filled
                    // through the TBase Read method, then cast back to GeneralResponse.
                    Type t = Type.GetType("com.think.messages.GeneralResponse");
                    TBase instance = (TBase)Activator.CreateInstance(t);
                    instance.Read(protocol);
                    generals.Add(instance as com.think.messages.GeneralResponse);
                }
                reader.Close();
                fs.Close();
                GeneralListResponse generalList = new GeneralListResponse();
                generalList.GeneralList = generals;
                this.InitGeneralList(generalList);

                // Set only after every record parsed, so a corrupt file keeps the cache at version
                // 0; the using declarations close the file on an exception too.
                GameCache.generalVersion = this.mGeneralVersionId;
            }
            catch (Exception e)
            {
                // Any failure, such as a truncated or malformed record, is logged with its
                // exception and the load stops; generals parsed before it are never passed to
                // InitGeneralList.
                Logger.Exception(e);
            }
        }
        public void writeLocalData(short generalVersion, List<com.think.messages.GeneralResponse> generals)
        {
            string file = UnityEngine.Application.persistentDataPath + "//" + DATA_FILE_NAME;
            if (File.Exists(file))
            {
                // Deleted first because FileMode.CreateNew throws when the file already exists.
                File.Delete(file);
            }
            try
            {
                using FileStream fs = new FileStream(file, FileMode.CreateNew);
                using BinaryWriter writer = new BinaryWriter(fs);

                writer.Write(generalVersion);
                // The header stores the count as a short, so at most 32767 generals fit; the loop
                // bound uses the same short.
                short length = (short)generals.Count;
                writer.Write(length);

                for (int i = 0; i < length; i++)
                {
                    GeneralResponse general = generals[i];
                    // Each general is serialized to its own MemoryStream so its byte length is
                    // known and can be written before the bytes, which is what loadLocalData
                    // reads.
                    MemoryStream ms = new MemoryStream();
                    TProtocol protocol = new TBinaryProtocol(new TStreamTransport(ms, ms));
                    general.Write(protocol);
                    Byte[] bts = ms.ToArray();
                    writer.Write(bts.Length);
                    writer.Write(bts, 0, bts.Length);               
                }

                writer.Flush();
                writer.Close();
                fs.Close();
            }
            catch (Exception e)
            {
                // Only the message is logged; the old file was already deleted above, so a later
                // loadLocalData finds no file or one that fails to parse, and reports version 0.
                Logger.Error(e.Message);
            }
        }

        public void AddGeneral(GeneralResponse general)
        {
            // Wraps the response, informs the recruit view of this General_id only while
            // RecruitViewScript.Exit is true, adds the item, then recomputes atlases and
            // initiative.
            GeneralItem item = new GeneralItem();
            item.Response = general;

            if (RecruitViewScript.Exit)
            {
                RecruitViewScript.Instance.UpdageRecruitItem(general.General_id);
            }

            this.Add(item);

            updateGeneralsAtlas();
        }

        public void RemoveGeneral(int generalId)
        {
            // Removes only the first general with this General_id, and every entry is cast to
            // GeneralItem, so items must hold only those. Leaving the loop right after Remove
            // stops enumeration over the changed collection, and atlases refresh only when
            // something was removed.
            foreach (IUpdateItem item in items)
            {
                GeneralItem general = item as GeneralItem;
                if (general.Response.General_id == generalId)
                {
                    this.Remove(general);
                    updateGeneralsAtlas();
                    break;
                }
            }
        }

        public List<GeneralItem> GeneralsByFront()
        {
            List<GeneralItem> generals = new List<GeneralItem>();
            foreach (IUpdateItem item in items)
            {
                GeneralItem general = item as GeneralItem;
                // Front line means Cell 0 to 8; the 255 that UpdateGeneralProperty stores for -1
                // falls outside. Example: Cell 4 is included, Cell 9 is not.
                if (general.Response.Cell >= 0 && general.Response.Cell < 9)
                {
                    generals.Add(general);
                }
            }

            return generals;
        }

        public List<GeneralItem> AllGeneralList()
        {
            List<GeneralItem> generals = new List<GeneralItem>();
            foreach (IUpdateItem item in items)
            {
                // Each entry goes through an as-cast, so an entry that is not a GeneralItem would
                // appear as null in the result.
                generals.Add(item as GeneralItem);
            }

            return generals;
        }

        public void UpdateGeneral(GeneralResponse general)
        {
            // A fresh wrapper is built on every call and handed to Update; afterwards atlases and
            // initiative are recomputed from whatever items then holds.
            GeneralItem item = new GeneralItem();
            item.Response = general;
            Update(item);

            updateGeneralsAtlas();
        }
        //根据类型转化为枚举
        public com.think.data.cache.general.GeneralAttributeType GetGeneralAttributeType(byte type)
        {
            // Same mapping as GeneralAttribute.GetGeneralAttributeType; the byte[] cast again
            // needs the enum to be byte-based.
            byte[] attributeTypes = (byte[])Enum.GetValues(typeof(com.think.data.cache.general.GeneralAttributeType));
            for (int i = 0; i < attributeTypes.Length; i++)
            {
                byte attributeType = attributeTypes[i];
                if (attributeType == type)
                {
                    return (com.think.data.cache.general.GeneralAttributeType)(byte)System.Enum.Parse(typeof(com.think.data.cache.general.GeneralAttributeType), System.Enum.GetName(typeof(com.think.data.cache.general.GeneralAttributeType), type), true);
                }
            }
            // Undefined ids fall through to a plain cast, keep their raw number and so reach the
            // default case of UpdateGeneralProperty.
            return (com.think.data.cache.general.GeneralAttributeType)type;
        }

        /// <summary>
        /// Builds a change label by comparing newValue with the value currently stored in general,
        /// so it must run before the new value is written. A rise returns a bracketed prefix, the
        /// attribute label, " + " and the difference; a drop uses another prefix with " - " and the
        /// absolute difference. Example: stored Power 120 and newValue 135 give difference 15 and a
        /// label ending " + 15"; newValue 100 gives " - 20". An equal value, or an attribute with
        /// no case here such as name or exp, returns null.
        /// </summary>
        public string GetGeneralAttributeDifferenceValue(GeneralResponse general, com.think.data.cache.general.GeneralAttributeType gat, int newValue)
        {
            int differenceValue = 0;
            switch (gat)
            {
                case com.think.data.cache.general.GeneralAttributeType.power:
                    differenceValue = newValue - general.BaseProp.Power;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]武力 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]武力 - " + Math.Abs(differenceValue);
                    }
                    break;
                case com.think.data.cache.general.GeneralAttributeType.magic:
                    differenceValue = newValue - general.BaseProp.Magic;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]智谋 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]智谋 - " + Math.Abs(differenceValue);
                    }
                    break;
                case com.think.data.cache.general.GeneralAttributeType.skill:
                    differenceValue = newValue - general.BaseProp.Skill;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]绝技 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]绝技 - " + Math.Abs(differenceValue);
                    }
                    break;
                case com.think.data.cache.general.GeneralAttributeType.maxHp:
                    differenceValue = newValue - general.AdvProp.MaxHp;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]兵力 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]兵力 - " + Math.Abs(differenceValue);
                    }
                    break;
                case com.think.data.cache.general.GeneralAttributeType.initiative:
                    differenceValue = newValue - general.AdvProp.Initiative;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]先攻 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]先攻 - " + Math.Abs(differenceValue);
                    }
                    break;
                case com.think.data.cache.general.GeneralAttributeType.physicsAttack:
                    differenceValue = newValue - general.AdvProp.PhysicsAttack;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]普攻 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]普攻 - " + Math.Abs(differenceValue);
                    }
                    break;
                case com.think.data.cache.general.GeneralAttributeType.physicsDefense:
                    differenceValue = newValue - general.AdvProp.PhysicsDefense;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]普防 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]普防 - " + Math.Abs(differenceValue);
                    }
                    break;
                case com.think.data.cache.general.GeneralAttributeType.magicAttack:
                    differenceValue = newValue - general.AdvProp.MagicAttack;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]策功 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]策功 - " + Math.Abs(differenceValue);
                    }
                    break;
                case com.think.data.cache.general.GeneralAttributeType.magicDefense:
                    differenceValue = newValue - general.AdvProp.MagicDefense;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]策防 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]策防 - " + Math.Abs(differenceValue);
                    }
                    break;
                case com.think.data.cache.general.GeneralAttributeType.skillAttack:
                    differenceValue = newValue - general.AdvProp.SkillAttack;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]战攻 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]战攻 - " + Math.Abs(differenceValue);
                    }
                    break;
                case com.think.data.cache.general.GeneralAttributeType.skillDefense:
                    differenceValue = newValue - general.AdvProp.SkillDefense;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]战防 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]战防 - " + Math.Abs(differenceValue);
                    }
                    break;
                case com.think.data.cache.general.GeneralAttributeType.eviteRate:
                    differenceValue = newValue - general.AdvProp.EviteRate;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]闪避 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]闪避 - " + Math.Abs(differenceValue);
                    }
                    break;
                case com.think.data.cache.general.GeneralAttributeType.criticalHitRate:
                    differenceValue = newValue - general.AdvProp.CriticalHitRate;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]暴击 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]暴击 - " + Math.Abs(differenceValue);
                    }
                    break;
                case com.think.data.cache.general.GeneralAttributeType.turnBackRate:
                    differenceValue = newValue - general.AdvProp.TurnBackRate;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]格挡 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]格挡 - " + Math.Abs(differenceValue);
                    }
                    break;
                case com.think.data.cache.general.GeneralAttributeType.level:
                    differenceValue = newValue - general.Level;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]等级 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]等级 - " + Math.Abs(differenceValue);
                    }
                    break;
                case com.think.data.cache.general.GeneralAttributeType.star_lvl:
                    differenceValue = newValue - general.Star_lvl;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]星级 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]星级 - " + Math.Abs(differenceValue);
                    }
                    break;
                case com.think.data.cache.general.GeneralAttributeType.general_fighting_capacity:
                    // A rise in fighting capacity gets its own bracketed prefix, unlike the other
                    // attributes; a drop uses the common one.
                    differenceValue = newValue - general.General_fighting_capacity;
                    if (differenceValue > 0)
                    {
                        return "[ffff00]战力 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]战力 - " + Math.Abs(differenceValue);
                    }
                    break;

                case com.think.data.cache.general.GeneralAttributeType.hitRate:
                    differenceValue = newValue - general.AdvProp.HitRate;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]命中 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]命中 - " + Math.Abs(differenceValue);
                    }
                    break;
                case com.think.data.cache.general.GeneralAttributeType.tenacityRate:
                    differenceValue = newValue - general.AdvProp.TenacityRate;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]韧性 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]韧性 - " + Math.Abs(differenceValue);
                    }
                    break;
                case com.think.data.cache.general.GeneralAttributeType.destroyRate:
                    differenceValue = newValue - general.AdvProp.DestroyRate;
                    if (differenceValue > 0)
                    {
                        return "[00ff00]破击 + " + differenceValue;
                    }
                    else if (differenceValue < 0)
                    {
                        return "[ff0000]破击 - " + Math.Abs(differenceValue);
                    }
                    break;
            }
            // Reached for an unchanged value or an attribute without a case; callers treat null as
            // no label.
            return null;
        }

        /// <summary>
        /// Writes one value into the cached response: numeric attributes take Attribute_value, text
        /// attributes take Attribute_str, exp and upgradeNeedExp take Attribute_value_long, and the
        /// other arguments are ignored. Only the cell case refreshes atlases itself; the callers
        /// shown here refresh again afterwards.
        /// </summary>
        public void UpdateGeneralProperty(GeneralItem general, com.think.data.cache.general.GeneralAttributeType gat, int Attribute_value, string Attribute_str, long Attribute_value_long)
        {
            switch (gat)
            {
                case com.think.data.cache.general.GeneralAttributeType.power:
                    general.Response.BaseProp.Power = Attribute_value;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.magic:
                    general.Response.BaseProp.Magic = Attribute_value;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.skill:
                    general.Response.BaseProp.Skill = Attribute_value;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.maxHp:
                    general.Response.AdvProp.MaxHp = Attribute_value;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.initiative:
                    general.Response.AdvProp.Initiative = Attribute_value;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.physicsAttack:
                    general.Response.AdvProp.PhysicsAttack = Attribute_value;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.physicsDefense:
                    general.Response.AdvProp.PhysicsDefense = Attribute_value;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.magicAttack:
                    general.Response.AdvProp.MagicAttack = Attribute_value;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.magicDefense:
                    general.Response.AdvProp.MagicDefense = Attribute_value;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.skillAttack:
                    general.Response.AdvProp.SkillAttack = Attribute_value;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.skillDefense:
                    general.Response.AdvProp.SkillDefense = Attribute_value;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.eviteRate:
                    general.Response.AdvProp.EviteRate = Attribute_value;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.criticalHitRate:
                    general.Response.AdvProp.CriticalHitRate = Attribute_value;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.turnBackRate:
                    general.Response.AdvProp.TurnBackRate = Attribute_value;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.name:
                    general.Response.Name = Attribute_str;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.level:
                    // Convert.ToInt16 throws OverflowException for values outside the short range.
                    general.Response.Level = System.Convert.ToInt16(Attribute_value);
                    break;
                case com.think.data.cache.general.GeneralAttributeType.category:
                    general.Response.Category = Attribute_str;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.exp:
                    general.Response.Exp = Attribute_value_long;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.upgradeNeedExp:
                    general.Response.UpgradeNeedExp = Attribute_value_long;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.cell:
                    // -1 is stored as 255, a cell outside 0 to 8, so the general leaves the front
                    // line; any other value goes through Convert.ToByte, which throws for numbers
                    // outside 0 to 255.
                    if (Attribute_value == -1)
                    {
                        general.Response.Cell = 255;
                    }
                    else
                    {
                        general.Response.Cell = System.Convert.ToByte(Attribute_value);
                    }
                    // Refreshed here because a cell change moves the general between the
                    // front-line and spare groups that updateGeneralsAtlas uses.
                    updateGeneralsAtlas();
                    break;

                case com.think.data.cache.general.GeneralAttributeType.star_lvl:
                    general.Response.Star_lvl = Attribute_value;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.attack_type:
                    // Convert.ToByte throws for values outside 0 to 255.
                    general.Response.Attack_type = System.Convert.ToByte(Attribute_value);
                    break;

                case com.think.data.cache.general.GeneralAttributeType.tacticsName:
                    general.Response.TacticsName = Attribute_str;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.general_intro:
                    general.Response.General_intro = Attribute_str;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.category_intro:
                    general.Response.Category_intro = Attribute_str;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.tactics_intro:
                    general.Response.Tactics_intro = Attribute_str;
                    break;

                case com.think.data.cache.general.GeneralAttributeType.recruit_price:
                    general.Response.Recruit_price = Attribute_value;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.prestige:
                    general.Response.Prestige = Attribute_value;
                    break;

                case com.think.data.cache.general.GeneralAttributeType.category_id:
                    general.Response.Category_id = Attribute_value;
                    break;

                case com.think.data.cache.general.GeneralAttributeType.general_fighting_capacity:
                    general.Response.General_fighting_capacity = Attribute_value;
                    break;

                // Ids without a case, including raw ids outside the enum, update the matching
                // AttributeList entry in whichever slot it already has set, checked as int,
                // string, long. Only the first match changes, and an id with no entry is dropped
                // without adding one. In C# default runs only when no case matches wherever it
                // stands, so the three cases after it still match.
                default:
                    if (general.Response.AttributeList != null && general.Response.AttributeList.Count > 0)
                    {
                        foreach (UpdateGeneralAttributeResponse response in general.Response.AttributeList)
                        {
                            int gatInt = System.Convert.ToInt32(gat);
                            if (gatInt == response.Attribute_id)
                            {
                                if (response.__isset.attribute_value)
                                {
                                    response.Attribute_value = Attribute_value;
                                }
                                else if (response.__isset.attribute_str)
                                {
                                    response.Attribute_str = Attribute_str;
                                }
                                else if (response.__isset.attribute_value_long)
                                {
                                    response.Attribute_value_long = Attribute_value_long;
                                }
                                break;
                            }

                        }
                    }


                    break;
                case com.think.data.cache.general.GeneralAttributeType.hitRate:
                    general.Response.AdvProp.HitRate = Attribute_value;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.tenacityRate:
                    general.Response.AdvProp.TenacityRate = Attribute_value;
                    break;
                case com.think.data.cache.general.GeneralAttributeType.destroyRate:
                    general.Response.AdvProp.DestroyRate = Attribute_value;
                    break;
            }

        }

        /// <summary>
        /// Returns an AttributeList value as a boxed int, string or long, taken from the first set
        /// slot in that order. The loop does not stop at a match, so when several entries share the
        /// id the last one wins; null comes back for a null or empty list, no match, or a match
        /// with no slot set.
        /// </summary>
        public object GetGeneralAttributeByAttributeId(GeneralResponse response, com.think.data.cache.general.GeneralAttributeType gat)
        {           
            object aim= null;
            int gatInt = System.Convert.ToInt32(gat);
            if (response.AttributeList != null && response.AttributeList.Count > 0)
            {
                foreach (UpdateGeneralAttributeResponse attribute in response.AttributeList)
                {
                    if (attribute.Attribute_id == gatInt)
                    {
                        if (attribute.__isset.attribute_value)
                        {
                            aim = attribute.Attribute_value;
                        }
                        else if (attribute.__isset.attribute_str)
                        {
                            aim = attribute.Attribute_str;
                        }
                        else if (attribute.__isset.attribute_value_long)
                        {
                            aim = attribute.Attribute_value_long;
                        }
                    }	
                }
            }	
            return aim;                				
        }	




        public void UpdateGeneral(UpdateGeneralAttributeResponse response)
        {
            // Applies one attribute update to the first General item with this General_id, passing
            // all three value slots so UpdateGeneralProperty can pick the one its case needs, then
            // signals the change through CallUpdate. Atlases are refreshed even when no general
            // matched.
            foreach (IUpdateItem item in items)
            {
                if (item.GetUpdateItemType() == UpdateItemType.General)
                {
                    GeneralItem general = item as GeneralItem;
                    if (general.Response.General_id == response.General_id)
                    {
                        com.think.data.cache.general.GeneralAttributeType gat = GetGeneralAttributeType(response.Attribute_id);
                        UpdateGeneralProperty(general, gat, response.Attribute_value, response.Attribute_str, response.Attribute_value_long);
                        CallUpdate(item, UpdateType.Update);
                        break;
                    }
                }
            }

            updateGeneralsAtlas();
        }

        public void UpdateGeneral(UpdateGeneralPropertyListResponse response)
        {
            // Delegates each entry to the single-entry overload, so atlases and initiative are
            // recomputed once per entry.
            foreach (UpdateGeneralPropertyResponse update in response.GeneralList)
            {
                UpdateGeneral(update);
            }
        }

        public void UpdateGeneral(UpdateGeneralPropertyResponse response)
        {
            foreach (IUpdateItem item in items)
            {
                if (item.GetUpdateItemType() == UpdateItemType.General)
                {
                    GeneralItem general = item as GeneralItem;
                    if (general.Response.General_id == response.General_id)
                    {
                        // Each field is copied only when its __isset flag is on, so fields the
                        // server left out keep their cached values.
                        if (response.__isset.exp)
                        {
                            general.Response.Exp = response.Exp;
                        }

                        if (response.__isset.upgradeNeedExp)
                        {
                            general.Response.UpgradeNeedExp = response.UpgradeNeedExp;
                        }

                        if (response.__isset.attributeMap && response.AttributeMap != null)
                        {
                            GeneralAttribItem attributeItemChange = new GeneralAttribItem();
                            List<string> propertyName = new List<string>();
                            foreach (byte key in response.AttributeMap.Keys)
                            {
                                com.think.data.cache.general.GeneralAttributeType gat = GetGeneralAttributeType(key);
                                // The label must be built before UpdateGeneralProperty writes the
                                // new value, because it compares against the stored old one;
                                // swapping these two calls would make every label null.
                                string name = GetGeneralAttributeDifferenceValue(general.Response, gat, response.AttributeMap[key]);
                                // Map values go in as Attribute_value with null and 0 for the
                                // other slots, so a key that maps to a text or long attribute
                                // stores null or 0.
                                UpdateGeneralProperty(general, gat, response.AttributeMap[key], null, 0);
                                if (name != null)
                                {
                                    propertyName.Add(name);
                                }
                            }
                            // The label item goes out only when some attribute actually changed,
                            // and it is sent before the general's own update.
                            if (propertyName.Count > 0)
                            {
                                attributeItemChange.GeneralId = general.Response.General_id;
                                attributeItemChange.propertyName = propertyName;
                                CallUpdate(attributeItemChange, UpdateType.Update);
                            }
                        }
                        // Sent for a matched general whether or not any field changed.
                        CallUpdate(item, UpdateType.Update);
                        break;
                    }
                }
            }

            updateGeneralsAtlas();
        }

        /// <summary>
        /// Builds two deduplicated id lists: Category_id and Image of front-line generals (Cell 0
        /// to 8) go into allGloblIcon, those of the rest into unUseAttackerAltas, both cast to
        /// short into the same list, so a category id and an image with the same number count as
        /// one id. It also sums Initiative over the front line. Ids used by any front-line general
        /// are dropped from the spare list, and what remains goes to
        /// SoliderManager.removeUnuseAttackerAtlas.
        /// </summary>
        public void updateGeneralsAtlas()
        {
            List<short> allGloblIcon = new List<short>();
            List<short> unUseAttackerAltas = new List<short>();

            int initiative = 0;

            // The foreach casts each entry to GeneralItem explicitly, so items must hold only
            // GeneralItem objects here; an entry with a null Response is skipped.
            foreach (GeneralItem item in items)
            {
                GeneralResponse general = item.Response;
                if (general != null)
                {
                    short categoryId = (short)general.Category_id;
                    short image = (short)general.Image;
                    if (general.Cell >= 0 && general.Cell < 9)
                    {                        
                        if (allGloblIcon.Contains(categoryId) == false)
                        {
                            allGloblIcon.Add(categoryId);
                        }

                        if (allGloblIcon.Contains(image) == false)
                        {
                            allGloblIcon.Add(image);
                        }

                        initiative += general.AdvProp.Initiative;
                    }
                    else
                    {                        
                        if (unUseAttackerAltas.Contains(categoryId) == false)
                        {
                            unUseAttackerAltas.Add(categoryId);
                        }

                        if (unUseAttackerAltas.Contains(image) == false)
                        {
                            unUseAttackerAltas.Add(image);
                        }
                    }
                }
            }


            // Written on every call, so with no front-line general the player's initiative becomes
            // 0.
            com.think.data.cache.player.PlayerManager.instance.SetProperty(com.think.data.cache.player.Property.initiative, initiative);

            // Example: a front-line general with category 3 and image 10 and a spare one with
            // category 3 and image 11 give used {3, 10} and spare {3, 11}; 3 is dropped and only
            // 11 is passed on. With no front-line general this filter is skipped and all spare ids
            // are passed.
            if (unUseAttackerAltas.Count > 0 && allGloblIcon.Count > 0)
            {
                List<short> list = new List<short>();
                foreach (short atlasId in unUseAttackerAltas)
                {
                    bool inUse = false;
                    foreach (short usedId in allGloblIcon)
                    {
                        if (atlasId == usedId)
                        {
                            inUse = true;
                            break;
                        }
                    }

                    if (inUse)
                    {
                        list.Add(atlasId);
                    }
                }

                // Removal waits for this second pass because the spare list is being enumerated in
                // the loop above.
                if (list.Count > 0)
                {
                    foreach (short atlasId in list)
                    {
                        unUseAttackerAltas.Remove(atlasId);
                    }
                    list.Clear();
                }
                if (list != null)
                    list = null;
            }

            // The atlas removal is called only with a non-empty list.
            if (unUseAttackerAltas.Count > 0)
            {
                SoliderManager.instance.removeUnuseAttackerAtlas(unUseAttackerAltas);
                unUseAttackerAltas.Clear();
            }

            allGloblIcon.Clear();
            unUseAttackerAltas = null;
            allGloblIcon = null;
        }


        public void InitGeneralList(GeneralListResponse generalList)
        {
            // This local list is named items but is not the manager's field; every response
            // becomes one GeneralItem in list order, the list goes to Init, and atlases and
            // initiative are recomputed afterwards.
            List<IUpdateItem> items = new List<IUpdateItem>();
            foreach (GeneralResponse response in generalList.GeneralList)
            {
                GeneralItem item = new GeneralItem();
                item.Response = response;
                items.Add(item);
            }

            this.Init(items);

            this.updateGeneralsAtlas();
        }

        public int GeneralSum()
        {
            // Counts every entry in items, without the General type check the lookups below apply.
            return this.items.Count;
        }

        public GeneralResponse GetGeneralById(int generalId)
        {
            // Linear scan; the first General item with this General_id wins, otherwise null.
            foreach (IUpdateItem item in items)
            {
                if (item.GetUpdateItemType() == UpdateItemType.General)
                {
                    GeneralItem general = item as GeneralItem;
                    if (general.Response.General_id == generalId)
                    {
                        return general.Response;
                    }
                }
            }
            return null;
        }

        public GeneralResponse GetGeneralByInstanceId(int generalId)
        {
            // Compares the argument with General_instance_id, not General_id; null when no item
            // matches.
            foreach (IUpdateItem item in items)
            {
                if (item.GetUpdateItemType() == UpdateItemType.General)
                {
                    GeneralItem general = item as GeneralItem;
                    if (general.Response.General_instance_id == generalId)
                    {
                        return general.Response;
                    }
                }
            }
            return null;
        }

        public GeneralResponse GetFirstGeneral()
        {
            // The first General item in the order items holds them, or null when there is none.
            foreach (IUpdateItem item in items)
            {
                if (item.GetUpdateItemType() == UpdateItemType.General)
                {
                    return (item as GeneralItem).Response;
                }
            }
            return null;
        }

        public void updateGeneralCell(int generalId, byte cell)
        {
            // Sets Cell directly without CallUpdate, so only the atlas and initiative refresh
            // reacts to the move; an unknown id changes nothing but still triggers the refresh.
            foreach (IUpdateItem item in items)
            {
                if (item.GetUpdateItemType() == UpdateItemType.General)
                {
                    GeneralItem general = item as GeneralItem;
                    if (general.Response.General_id == generalId)
                    {
                        general.Response.Cell = cell;
                        break;
                    }
                }
            }
            updateGeneralsAtlas();
        }

        public List<GeneralResponse> GeneralList
        {
            get
            {
                // Built fresh on each access, so adding to or removing from the returned list does
                // not change items.
                List<GeneralResponse> generalList = new List<GeneralResponse>();
                for (int i = 0, length = items.Count; i < length; i++)
                {
                    if (items[i].GetUpdateItemType() == UpdateItemType.General)
                    {
                        GeneralItem general = items[i] as GeneralItem;
                        generalList.Add(general.Response);
                    }
                }
                // Returns null instead of an empty list when no General item exists, so callers
                // must check for null.
                if (generalList.Count == 0)
                {
                    generalList = null;
                }

                return generalList;
            }
        }
    }
}
