/*
 * Holds the current player's state as one shared cache. SetProperty is the single write path: it
 * keeps a few values in typed fields, stores every value in a per-Property dictionary, and then
 * notifies the PlayerPropertyUpdater objects registered for that Property. UpdateAllAttribute
 * fills the cache in bulk from an enter-game response with isInst raised, which suppresses the
 * level-up dialog and map animations. UpdateAttribute applies later incremental changes,
 * converting each one by the runtime type of the value already cached. For the main world and the
 * country-war map it also tracks a current map, progress and direction, plus an animation segment
 * (map, from, to, direction) that readers play back and clear with the reset methods.
 */
using UnityEngine;
using com.think.manager.dialog;

namespace com.think.data.cache.player
{
    public class PlayerManager
    {
        /// <summary>
        /// Eager singleton; the private constructor means every caller shares this one cache and
        /// listener table.
        /// </summary>
        public static readonly PlayerManager instance = new PlayerManager();

        /// <summary>
        /// Set only by UpdateAllAttribute, from the same user id that is also cached under
        /// Property.user_id.
        /// </summary>
        public int Player_UserId;

        private PlayerManager()
        {
        }

        /// <summary>
        /// Backed by mPlayerLevel; SetProperty for Property.playerLevel writes the field, but this
        /// setter changes it without touching the property cache or notifying listeners.
        /// </summary>
        public int PlayerLevel
        {
            get { return mPlayerLevel; }
            set { mPlayerLevel = value; }
        }

        public int PlayerVipLevel
        {
            get { return mPlayerVipLevel; }
            set { mPlayerVipLevel = value; }
        }

        /// <summary>
        /// Typed copy of Property.official_level, filled through Convert.ToByte in SetProperty; it
        /// reads 127 until a value arrives.
        /// </summary>
        public byte OfficalLevel
        {
            get { return mOfficialLevel; }
            set { mOfficialLevel = value; }
        }

        public byte GuanZhiLevel
        {
            get { return mGuanZhiLevel; }
            set { mGuanZhiLevel = value; }
        }

        public int Icon
        {
            get { return mIcon; }
            set { mIcon = value; }
        }

        // 主世界中的地图编号。
        public int ConquerCurrentMapId
        {
            get { return mConquerCurrentMapId; }
        }

        // 主世界中的地图进度。除以100等于0到1的数。
        public float ConquerCurrentPresent
        {
            // Progress is stored as an integer percentage, so a stored 45 reads as 0.45.
            get { return mConquerCurrentPresent / (float)100; }
        }

        // 主世界中主角面朝的方向。
        public int ConquerCurrentDirection
        {
            get
            {
                return mConquerCurrentDirection;
            }
        }

        // 主世界中主角所在地图正处于动画阶段的地图编号。
        public int ConquerAnimationMapId
        {
            get { return mConquerAnimMapId;}
        }

        // 地图移动动画开始进度，除以100等于0到1的数。
        public float ConquerAnimationPresentFrom
        {
            // While no animation is pending the stored start is -1, so this reads -0.01; in that
            // state the animation map id is -1 as well.
            get { return (float)mConquerAnimPresentFrom / 100;}
        }

        // 地图移动动画结束进度，除以100等于0到1的数。
        public float ConquerAnimationPresentTo
        {
            get
            {
                return (float)mConquerAnimPresentTo / 100;
            }
        }

        // 主世界中主角所在地图正处于动画阶段的方向。
        public int ConquerAnimationDirection
        {
            get
            {
                return mConquerAnimDirection;
            }
        }

        // 令ConquerAnimationMapId为-1,只要地图移动完成才调用
        public void resetConquerAnimationState()
        {
            // Clearing the start as well lets the next map_persent update begin a fresh segment
            // from the progress at that moment; the end progress and direction keep their values.
            mConquerAnimMapId = -1;
            mConquerAnimPresentFrom = -1;
        }

        // 国战，当前地图ID(参见ConquerCurrentMapId)。
        public int WorldCurrentMapId
        {
            get
            {
                return mWorldCurrentMapId;
            }
        }

        // 国战，当前地图行走进度(参见ConquerCurrentPresent)。
        public float WorldCurrentPresent
        {
            get
            {
                return mWorldCurrentPresent / (float)100;
            }
        }

        // 国战，当前方向(参见ConquerCurrentDirection)。
        public int WorldCurrentDirection
        {
            get
            {
                return mWorldCurrentDirection;
            }
        }

        // 国战，动画中的地图ID(参见ConquerAnimationMapId)。
        public int WorldAnimationMapId
        {
            get
            {
                return mWorldAnimMapId;
            }
        }

        // 国战，动画初始阶段(参见ConquerAnimationPresentFrom)。
        public float WorldAnimationPresentFrom
        {
            get
            {
                return mWorldAnimPresentFrom / (float)100;
            }
        }

        // 国战，动画结束阶段(参见ConquerAnimationPresentTo)。
        public float WorldAnimationPresentTo
        {
            get
            {
                return mWorldAnimPresentTo / (float)100;
            }
        }

        // 国战，动画方向(参见ConquerAnimationDirection)。
        public int WorldAnimationDirection
        {
            get
            {
                return mWorldAnimDirection;
            }
        }

        public void resetWorldAnimationState()
        {
            // Only the map id is cleared; unlike the main-world reset, the start progress keeps
            // its value.
            mWorldAnimMapId = -1;
        }

        public void Regist(Property p, PlayerPropertyUpdater updater)
        {
            Regist(p, updater, false);
        }

        /// <summary>
        /// Adds updater to the list for p, creating the list on first use and ignoring an updater
        /// that is already registered. With getValueNow, every listener of p, not just this one, is
        /// told the cached value at once, but only if p has been set before.
        /// </summary>
        public void Regist(Property p, PlayerPropertyUpdater updater, bool getValueNow)
        {
            System.Collections.Generic.List<PlayerPropertyUpdater> listeners;
            if (this.listeners.TryGetValue(p, out listeners))
            {
                if (!listeners.Contains(updater))
                {
                    listeners.Add(updater);
                }
            }
            else
            {
                listeners = new System.Collections.Generic.List<PlayerPropertyUpdater>();
                listeners.Add(updater);
                this.listeners.Add(p, listeners);
            }

            if (getValueNow)
            {
                callback(p);
            }
        }

        /// <summary>
        /// Removes updater if present and drops the Property's entry once its list is empty, so
        /// Regist creates a fresh list next time; a Property with no entry is ignored.
        /// </summary>
        public void Unregist(Property p, PlayerPropertyUpdater updater)
        {
            System.Collections.Generic.List<PlayerPropertyUpdater> listeners;
            if (this.listeners.TryGetValue(p, out listeners))
            {
                if (listeners.Contains(updater))
                {
                    listeners.Remove(updater);
                }

                if (listeners.Count == 0)
                {
                    this.listeners.Remove(p);
                }
            }
        }

        /// <summary>
        /// A handful of properties also update typed fields, with side effects for level and map
        /// movement, and the rest fall through the switch untouched. Every value, including those
        /// handled in the switch, is then cached exactly as given and broadcast to the listeners of
        /// p.
        /// </summary>
        public void SetProperty(Property p, object o)
        {
            switch (p)
            {
                // Has no field of its own; the value is still cached and broadcast below.
                case Property.vip_quest_id:
                    break;
                case Property.playerLevel:
                    mPlayerLevel = System.Convert.ToInt32(o);
                    // The level-up dialog opens only for live updates, not while
                    // UpdateAllAttribute is loading the initial state.
                    if(!isInst) DialogManager.instance.LevelUp(DialogType.PlayerLevelUp, mPlayerLevel);
                    break;
                case Property.vipLvl:
                    mPlayerVipLevel = System.Convert.ToInt32(o);
                    break;
                case Property.map_id:
                    int map_id = System.Convert.ToInt32(o);
                    if (!isInst)
                    {
                        // Changing maps animates the rest of the old map. For example, with
                        // current map 3 and new id 4, the animation map becomes 3 with end
                        // progress 100 and the old direction, and then 4 becomes current.
                        if (map_id != mConquerCurrentMapId)
                        {
                            mConquerAnimMapId = mConquerCurrentMapId;
                            mConquerAnimPresentTo = 100;
                            mConquerAnimDirection = mConquerCurrentDirection;
                        }
                        else
                        {
                            // The same map id again drops any pending animation.
                            mConquerAnimMapId = -1;
                            mConquerAnimPresentFrom = -1;
                        }
                        mConquerCurrentMapId = map_id;
                    }
                    else
                    {
                        // During the bulk load the map is adopted directly, with no animation.
                        mConquerCurrentMapId = map_id;
                        mConquerAnimMapId = -1;
                        mConquerAnimPresentFrom = -1;
                    }
                    break;

                case Property.map_persent:
                    int map_persent = System.Convert.ToInt32(o);
                    if (!isInst)
                    {
                        // Progress is compared as raw percentages. Example: on map 5 at 20 with no
                        // animation, 60 arrives, so the animation map becomes 5, from 20, to 60,
                        // and current becomes 60; if 80 arrives before a reset, the second branch
                        // keeps from at 20 and moves to to 80.
                        if (map_persent != mConquerCurrentPresent)
                        {
                            if (mConquerAnimMapId == -1)
                            {
                                mConquerAnimMapId = mConquerCurrentMapId;
                            // A new animation starts from the current progress (the reset
                            // points put the start back to -1); successive updates extend it.
                            if (mConquerAnimPresentFrom == -1)
                            {
                                mConquerAnimPresentFrom = mConquerCurrentPresent;
                            }
                                mConquerAnimPresentTo = map_persent;
                                mConquerAnimDirection = mConquerCurrentDirection;
                            }
                            else if (mConquerAnimMapId == mConquerCurrentMapId)
                            {
                                if (mConquerAnimPresentFrom == -1)
                                {
                                    mConquerAnimPresentFrom = mConquerCurrentPresent;
                                }
                                mConquerAnimPresentTo = map_persent;
                                mConquerAnimDirection = mConquerCurrentDirection;
                            }
                            // Reached whether or not a segment was recorded; while the pending
                            // animation belongs to an earlier map, only this progress changes.
                            mConquerCurrentPresent = map_persent;
                        }
                    }
                    else
                    {
                        // The bulk load sets progress without starting an animation.
                        mConquerCurrentPresent = map_persent;
                    }

                    break;

                case Property.direction:
                    // Direction is only stored here; the map branches copy it into the animation
                    // when a segment starts, so a direction sent after a map change is not part of
                    // that segment.
                    mConquerCurrentDirection = System.Convert.ToInt32(o);
                    break;

                // 国战地图移动信息
                case Property.world_map_id:
                    int world_map_id = System.Convert.ToInt32(o);
                    if (!isInst)
                    {
                        // Same rule as map_id, applied to the country-war map: leaving a map
                        // animates it to 100 with the previous direction; otherwise only the
                        // animation map id is cleared.
                        if (world_map_id != mWorldCurrentMapId)
                        {
                            mWorldAnimMapId = mWorldCurrentMapId;
                            mWorldAnimPresentTo = 100;
                            mWorldAnimDirection = mWorldCurrentDirection;
                        }
                        else
                        {
                            mWorldAnimMapId = -1;
                        }
                        mWorldCurrentMapId = world_map_id;
                    }
                    else
                    {
                        mWorldCurrentMapId = world_map_id;
                        mWorldAnimMapId = -1;
                    }
                    break;

                case Property.world_direction:
                    mWorldCurrentDirection = System.Convert.ToInt32(o);
                    break;

                case Property.official_level:
                    mOfficialLevel = System.Convert.ToByte(o);
                    break;
                case Property.guanzhi_level:
                    mGuanZhiLevel = System.Convert.ToByte(o);
                    break;

                case Property.icon:
                    mIcon = System.Convert.ToInt32(o);
                    break;
            }

            // Update property cache.
            if (properties.ContainsKey(p))
            {
                properties[p] = o;
            }
            else
            {
                properties.Add(p, o);
            }

            // Listeners are notified after both the typed field and the cache are updated, so
            // reading either one inside the callback gives the new value.
            callback(p);
        }

        /// <summary>
        /// Returns the raw cached object exactly as last passed to SetProperty, or null if p was
        /// never set; callers cast it to the type the sender used.
        /// </summary>
        public object GetProperty(Property p)
        {
            if (properties.ContainsKey(p))
            {
                return properties[p];
            }
            return null;
        }

        private int mPlayerLevel = 1;
        private int mPlayerVipLevel = 0;
        private byte mOfficialLevel = 127;
        private byte mGuanZhiLevel = 127;
        private int mConquerCurrentMapId;
        /// <summary>
        /// Integer percentage, 0 to 100 according to the getters' comments; it is divided by 100
        /// only when read.
        /// </summary>
        private int mConquerCurrentPresent;
        private int mConquerCurrentDirection;
        /// <summary>
        /// -1 in the animation map id marks no pending animation; the start progress uses -1 to
        /// mean not yet captured (see the map_persent case).
        /// </summary>
        private int mConquerAnimMapId = -1;
        private int mConquerAnimPresentFrom = -1;
        private int mConquerAnimPresentTo = -1;
        private int mConquerAnimDirection;
        private int mIcon;

        // 国战
        private int mWorldCurrentMapId;
        private int mWorldCurrentPresent;
        private int mWorldCurrentDirection;
        private int mWorldAnimMapId = -1;
        private int mWorldAnimPresentFrom = -1;
        private int mWorldAnimPresentTo = -1;
        private int mWorldAnimDirection;

        // caches
        private bool isInst = false;
        /// <summary>
        /// Holds the last value of each Property, boxed with the type the caller supplied;
        /// UpdateAttribute relies on that type to convert later updates.
        /// </summary>
        private System.Collections.Generic.Dictionary<Property, object> properties = new System.Collections.Generic.Dictionary<Property, object>();
        /// <summary>
        /// Per-Property subscribers; Regist keeps each list free of duplicates and Unregist removes
        /// a list once it is empty.
        /// </summary>
        private System.Collections.Generic.Dictionary<Property, System.Collections.Generic.List<PlayerPropertyUpdater>> listeners = new System.Collections.Generic.Dictionary<Property, System.Collections.Generic.List<PlayerPropertyUpdater>>();

        /// <summary>
        /// Notifies only when p has both a cached value and a listener list, and hands each updater
        /// the same cached object in registration order.
        /// </summary>
        private void callback(Property p)
        {
            object o;
            System.Collections.Generic.List<PlayerPropertyUpdater> listeners;
            if (properties.TryGetValue(p, out o) && this.listeners.TryGetValue(p, out listeners))
            {
                foreach (PlayerPropertyUpdater updater in listeners)
                {
                    updater.UpdatePlayerProperty(p, o);
                }
            }
        }

        /// <summary>
        /// Loads the full player snapshot from the enter-game response. isInst is true for the
        /// whole call, so the level and map cases take their quiet paths, yet every SetProperty
        /// still notifies listeners as usual. The value types written here become the types
        /// UpdateAttribute converts to later.
        /// </summary>
        public void UpdateAllAttribute(com.think.messages.EnterGameResponse resp)
        {
            isInst = true;
            Player_UserId = resp.Player.User_id;
            SetProperty(Property.tfNum, resp.Player.PlayerAttribute.TfNum);
            SetProperty(Property.extraTokenYK, resp.Player.PlayerAttribute.ExtraTokenYK);
            SetProperty(Property.token, resp.Player.Token);
            SetProperty(Property.extraTokenZF, resp.Player.PlayerAttribute.ExtraTokenZF);
            SetProperty(Property.extraTokenGJ, resp.Player.PlayerAttribute.ExtraTokenGJ);
            SetProperty(Property.extraTokenNT, resp.Player.PlayerAttribute.ExtraTokenNT);
            SetProperty(Property.extraTokenZZ, resp.Player.PlayerAttribute.ExtraTokenZZ);
            SetProperty(Property.maxTokenNum,  resp.Player.PlayerAttribute.MaxTokenNum);
            SetProperty(Property.isAttacked, resp.Player.PlayerAttribute.IsAttacked);
            SetProperty(Property.isGetSalary, resp.Player.PlayerAttribute.IsGetSalary);
            SetProperty(Property.legionPerdayContriNum, resp.Player.PlayerAttribute.LegionPerdayContriNum);
            SetProperty(Property.legionContribution, resp.Player.PlayerAttribute.LegionContribution);
            SetProperty(Property.foceImposeNum, resp.Player.PlayerAttribute.FoceImposeNum);
            SetProperty(Property.tradeNumber, resp.Player.PlayerAttribute.TradeNumber);
            SetProperty(Property.imposeNum, resp.Player.PlayerAttribute.ImposeNum);
            SetProperty(Property.perdayTaskDoneNum, resp.Player.PlayerAttribute.PerdayTaskDoneNum);
            SetProperty(Property.bagSize, resp.Player.PlayerAttribute.BagSize);
            SetProperty(Property.signal, resp.Player.Signal);
            SetProperty(Property.userName, resp.Player.UserName);
            SetProperty(Property.nameColor, resp.Player.NameColor);
            SetProperty(Property.user_id, resp.Player.User_id);
            SetProperty(Property.exploit, resp.Player.PlayerResources.Exploit);
            SetProperty(Property.forces, resp.Player.PlayerResources.Forces);
            SetProperty(Property.loyalty, resp.Player.PlayerResources.Loyalty);
            SetProperty(Property.officerId, resp.Player.PlayerResources.OfficerId);
            SetProperty(Property.prestige, resp.Player.PlayerResources.Prestige);
            SetProperty(Property.food, resp.Player.PlayerResources.Food);
            SetProperty(Property.attackedNum, resp.Player.PlayerAttribute.AttackedNum);
            SetProperty(Property.attackNum, resp.Player.PlayerAttribute.AttackNum);
            SetProperty(Property.campaignNum, resp.Player.PlayerAttribute.CampaignNum);
            // For a first role the real gold is kept in GameCache.cachedGold and the cached gold
            // shows 0 instead.
            if (GameCache.IsFirstRole)
            {
                GameCache.cachedGold = resp.Player.Gold;
                SetProperty(Property.gold, 0);
            }
            else
            {
                SetProperty(Property.gold, resp.Player.Gold);
            }
            
            SetProperty(Property.money, resp.Player.Money);
            SetProperty(Property.vipLvl, resp.Player.VipLvl);
            SetProperty(Property.serverName, resp.Player.ServerName);
            SetProperty(Property.sex, resp.Player.Sex);
            SetProperty(Property.account_id, resp.Player.Account_id);
            SetProperty(Property.where_id, resp.Player.Where_id);
            SetProperty(Property.knowledge_value, resp.Player.Knowledge_value);
            SetProperty(Property.freeAddPotential, resp.Player.FreeAddPotential);
            SetProperty(Property.playerLevel, resp.Player.PlayerLevel);
            SetProperty(Property.clan, resp.Player.Clan);
            SetProperty(Property.expandConsume_gold, resp.Player.ExpandConsume_gold);
            SetProperty(Property.maxFood, resp.Player.PlayerResources.MaxFood);
            SetProperty(Property.maxForces, resp.Player.PlayerResources.MaxForces);
            SetProperty(Property.challenge_num, resp.Player.Challenge_num);
            SetProperty(Property.ranking_id, resp.Player.Ranking_id);
            SetProperty(Property.exp, resp.Player.Exp);
            SetProperty(Property.expNextLevel, resp.Player.ExpNextLevel);
            SetProperty(Property.ordnance_fragments, resp.Player.PlayerAttribute.OrdnanceFragments);
            // map_id is set before map_persent and direction; with isInst true, all three just
            // overwrite the current state, and the map cases clear the main-world animation.
            SetProperty(Property.map_id, resp.Player.Map_id);
            SetProperty(Property.icon, resp.Player.Icon);
            SetProperty(Property.train_num, resp.Player.PlayerAttribute.Surplus_trainNum);
            SetProperty(Property.train_book_gold, resp.Player.PlayerAttribute.Train_book_gold);
            SetProperty(Property.game_year, resp.Player.Game_year);
            SetProperty(Property.fight_capacity, resp.Player.Fighting_capacity);
            SetProperty(Property.adam_war, resp.Player.Adam_war);
            SetProperty(Property.isSummonZhang, resp.Player.PlayerAttribute.SummonZhang);
            SetProperty(Property.technique, resp.Player.Technique);
            SetProperty(Property.map_persent, resp.Player.Map_persent);
            SetProperty(Property.direction, resp.Player.Direction);
            SetProperty(Property.official_level, resp.Player.Official_level);
            SetProperty(Property.population, resp.Player.Population);
            SetProperty(Property.area, resp.Player.Area);
            SetProperty(Property.guanzhi_level, resp.Player.Guanzhi_level);

            // These counters are seeded with int 0, so later UpdateAttribute calls for them
            // deliver intValue.
            SetProperty(Property.fansNum, 0);
            SetProperty(Property.focusOnNum, 0);
            SetProperty(Property.maxFocusOnNum, 0);
            SetProperty(Property.clan_ranking_id, 0);
            SetProperty(Property.contribute, 0);
            SetProperty(Property.wash_stone_num, 0);
            SetProperty(Property.wash_free_num, 0);

            SetProperty(Property.user_long_id, resp.Player.User_long_id);

            // Extra attributes arrive by numeric id and may override values set above. The value
            // field is picked in the order int, string, long; if none is flagged, the property is
            // cached as null.
            if(resp.Player.__isset.attributeList)
            {
                foreach(com.think.messages.UpdatePlayerAttributeResponse attribute in resp.Player.AttributeList)
                {
                    Property key = GetPlayerAttributeType(attribute.Attribute_id);
                    object keyValue = null;
                    if(attribute.__isset.attribute_value) keyValue = attribute.Attribute_value;
                    else if(attribute.__isset.attribute_str) keyValue = attribute.Attribute_str;
                    else if(attribute.__isset.attribute_value_long) keyValue = attribute.Attribute_value_long;
                    SetProperty(key, keyValue);
                }
            } 

            // From here on, level and map changes take the live paths with dialogs and animations.
            isInst = false;
        }

        /// <summary>
        /// Maps a wire attribute id to a Property. Each enum value is cast to byte for the
        /// comparison, which assumes byte-sized enum values. Ids that match nothing give
        /// Property.NONE.
        /// </summary>
        public Property GetPlayerAttributeType(byte type)
        {
            foreach (byte attr in System.Enum.GetValues(typeof(Property)))
            {
                if (attr == type)
                {
                    return (Property)System.Enum.Parse(typeof(Property), System.Enum.GetName(typeof(Property), type), true);
                }
            }
            return Property.NONE;
        }

        /// <summary>
        /// Applies a batch of incremental changes in list order, each through the typed overload
        /// below.
        /// </summary>
        public void UpdateAttribute(com.think.messages.UpdatePLayerAttributeListResponse resp)
        {
            foreach (com.think.messages.UpdatePlayerAttributeResponse attr in resp.AttrList)
            {
                UpdateAttribute(attr.Attribute_id, attr.Attribute_value, attr.Attribute_value_long, attr.Attribute_str);
            }
        }

        /// <summary>
        /// Only properties already in the cache are updated, and the cached value's runtime type
        /// decides which argument is used and how it is narrowed. For example, a cached bool
        /// becomes intValue == 1, a cached short gets (short)intValue, and a cached long takes
        /// longValue. A Property not yet cached, or cached with any other type, is left alone.
        /// </summary>
        public void UpdateAttribute(int attribute_id, int intValue, long longValue, string strValue)
        {
            // attribute_id is truncated to its low byte before the lookup, so 258 is looked up as
            // 2.
            Property key = GetPlayerAttributeType((byte)attribute_id);
            object value;
            if (properties.TryGetValue(key, out value))
            {
                System.Type type = value.GetType();
                if (type == typeof(byte))
                {
                    SetProperty(key, (byte)intValue);
                }
                else if (type == typeof(short))
                {
                    SetProperty(key, (short)intValue);
                }
                else if (type == typeof(bool))
                {
                    SetProperty(key, intValue == 1);
                }
                else if (type == typeof(int))
                {
                    SetProperty(key, intValue);
                }
                else if (type == typeof(long))
                {
                    SetProperty(key, longValue);
                }
                else if (type == typeof(string))
                {
                    SetProperty(key, strValue);
                }
            }
        }

    }

}
