/*
 * Keeps one general's equipped items and a table of attribute values keyed by
 * GeneralAttributeType, filled from a server GeneralResponse. UpdateGeneralAttribyte takes the
 * equipment list, writes each fixed base and advanced field through SetProperty, then layers the
 * AttributeList entries on top, so each key ends up with the last value written to it. The bagRes
 * setter then patches single equipment entries, matching them by Index. Values are stored as
 * object, so a reader must know each key's runtime type, such as short for level.
 */
using System.Collections.Generic;
using com.think.messages;
using System;
using com.think.manager.solider;

public class GeneralAttribute
{
    /// <summary>
    /// Null until UpdateGeneralAttribyte or the bagRes setter assigns a list; the setter creates an
    /// empty one when needed.
    /// </summary>
    public List<BagResponse> equipmentOnBody { get; set; }//已装备的道具

    /// <summary>
    /// Values have mixed runtime types (numbers, short, strings, longs, as each writer passes
    /// them), so a reader must cast to the type the writer stored.
    /// </summary>
    private Dictionary<com.think.data.cache.general.GeneralAttributeType, object> properties = new Dictionary<com.think.data.cache.general.GeneralAttributeType, object>();
    public GeneralAttribute()
    {
    }

    /// <summary>
    /// Insert-or-overwrite: a second call with the same key replaces the earlier value, so the last
    /// writer wins.
    /// </summary>
    public void SetProperty(com.think.data.cache.general.GeneralAttributeType gat, object o)
    {
        if (properties.ContainsKey(gat))
        {
            properties[gat] = o;
        }
        else
        {
            properties.Add(gat, o);
        }
    }

    /// <summary>
    /// Maps a raw attribute id to the enum; an id not defined in the enum keeps its own number, so
    /// it is stored under its own key.
    /// </summary>
    public com.think.data.cache.general.GeneralAttributeType GetGeneralAttributeType(byte type)
    {
        // The cast of GetValues to byte[] works only because the enum's underlying type is byte;
        // another underlying type would make this cast fail at runtime.
        byte[] attributeTypes = (byte[])Enum.GetValues(typeof(com.think.data.cache.general.GeneralAttributeType));
        for (int i = 0; i < attributeTypes.Length; i++)
        {
            byte attributeType = attributeTypes[i];
            if (attributeType == type)
            {
                // For a defined id the member name is looked up and parsed back, giving the member
                // with that same value.
                return (com.think.data.cache.general.GeneralAttributeType)(byte)System.Enum.Parse(typeof(com.think.data.cache.general.GeneralAttributeType), System.Enum.GetName(typeof(com.think.data.cache.general.GeneralAttributeType), type), true);
            }
        }
        return (com.think.data.cache.general.GeneralAttributeType)type;
    }

    public com.think.messages.BagResponse bagRes
    {
        // Replaces the entry with the same Index, or adds the item when no entry has it.
        set {
            BagResponse bg = value;
            // Created here so the setter also works before any UpdateGeneralAttribyte call.
            if (equipmentOnBody == null)
            {
                equipmentOnBody = new List<BagResponse>();
            }
            if (equipmentOnBody.Count == 0)
            {
                equipmentOnBody.Add(bg);
            }
            else
            {
                // Linear scan by Index; only the first matching entry is replaced and the setter
                // returns at once, so later entries with the same Index stay untouched.
                for( int i = 0; i < equipmentOnBody.Count; ++i)
                {
                    if(equipmentOnBody[i].Index == bg.Index)
                    {
                        equipmentOnBody[i] = bg;
                        return;
                    }
                }
                // No entry had this Index, so the item is appended and the list grows by one.
                equipmentOnBody.Add(bg);
            }        
        
        }
    }
    
    public void UpdateGeneralAttribyte(GeneralResponse response)
    {
        // A null EquipmentOnBody in the response makes equipmentOnBody null again until bagRes is
        // set.
        this.equipmentOnBody = response.EquipmentOnBody;

        // Fixed fields go first; the AttributeList entries below use the same SetProperty, so an
        // entry whose id equals one of these keys overwrites the fixed value.
        SetProperty(com.think.data.cache.general.GeneralAttributeType.power, response.BaseProp.Power);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.magic, response.BaseProp.Magic);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.skill, response.BaseProp.Skill);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.maxHp, response.AdvProp.MaxHp);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.initiative, response.AdvProp.Initiative);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.physicsAttack, response.AdvProp.PhysicsAttack);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.physicsDefense, response.AdvProp.PhysicsDefense);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.magicAttack, response.AdvProp.MagicAttack);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.magicDefense, response.AdvProp.MagicDefense);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.skillAttack, response.AdvProp.SkillAttack);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.skillDefense, response.AdvProp.SkillDefense);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.eviteRate, response.AdvProp.EviteRate);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.criticalHitRate, response.AdvProp.CriticalHitRate);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.turnBackRate, response.AdvProp.TurnBackRate);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.name, response.Name);
        // Level is stored as a boxed short.
        SetProperty(com.think.data.cache.general.GeneralAttributeType.level, (short)response.Level);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.category, response.Category);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.exp, response.Exp);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.upgradeNeedExp, response.UpgradeNeedExp);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.cell, response.Cell);

        SetProperty(com.think.data.cache.general.GeneralAttributeType.star_lvl, response.Star_lvl);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.attack_type, response.Attack_type);

        SetProperty(com.think.data.cache.general.GeneralAttributeType.tacticsName, response.TacticsName);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.general_intro, response.General_intro);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.category_intro, response.Category_intro);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.tactics_intro, response.Tactics_intro);

        SetProperty(com.think.data.cache.general.GeneralAttributeType.recruit_price, response.Recruit_price);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.prestige, response.Prestige);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.category_id, response.Category_id);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.general_fighting_capacity, response.General_fighting_capacity);

        // 增加命中，韧性，破击的数值
        SetProperty(com.think.data.cache.general.GeneralAttributeType.hitRate, response.AdvProp.HitRate);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.tenacityRate, response.AdvProp.TenacityRate);
        SetProperty(com.think.data.cache.general.GeneralAttributeType.destroyRate, response.AdvProp.DestroyRate);

        // A null or empty list skips this step, leaving only the fixed fields.
        if (response.AttributeList != null && response.AttributeList.Count > 0)
        {
            foreach (UpdateGeneralAttributeResponse attribute in response.AttributeList)
            {
                // Ids missing from the enum keep their own number, so such an entry is stored under
                // its own key.
                com.think.data.cache.general.GeneralAttributeType gat = GetGeneralAttributeType(attribute.Attribute_id);
                // Only one slot is copied, checked in the order int, string, long; an entry with
                // none of the three set writes nothing and leaves any earlier value under that
                // key.
                if (attribute.__isset.attribute_value)
                {
                    SetProperty(gat, attribute.Attribute_value);
                }
                else if (attribute.__isset.attribute_str)
                {
                    SetProperty(gat, attribute.Attribute_str);
                }
                else if (attribute.__isset.attribute_value_long)
                {
                    SetProperty(gat, attribute.Attribute_value_long);
                }

            }
        }

    }
}
