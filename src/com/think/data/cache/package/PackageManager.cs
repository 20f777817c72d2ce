using System.Collections.Generic;
using UnityEngine;
using com.think.messages;

namespace com.think.data.cache.package
{
    /// <summary>
    /// 背包: the player's bag (piPack, null until the bag arrives) and the worn items of each
    /// general whose body has arrived. Listeners get each changed pack (Package) and item (Goods).
    /// </summary>
    public class PackageManager : IManager
    {
        public static readonly PackageManager instance = new PackageManager();

        /// <summary>背包格子数</summary>
        public const int maxPackBoxNum = 64;

        /// <summary>背包格子上限: the cells below it are unlocked.</summary>
        public static int PlayerBagUnLoackMaxNum = 8;

        public PackageItem piPack;

        private PackageManager()
        {
        }

        /// <summary>The worn items of that general; null when its body is not cached.</summary>
        public PackageItem GetPackageItemByOwnerUserId(int generalId)
        {
            foreach (PackageItem pi in items)
            {
                if (pi.OwnerUserID == generalId)
                {
                    return pi;
                }
            }
            return null;
        }

        /// <summary>The bag (General_id 0) or a general's body, with the unlocked cell count.</summary>
        public PlayerBagResponse Response
        {
            set
            {
                PackageItem pi = GetPackageItemByOwnerUserId(value.General_id);
                if (pi == null)
                {
                    pi = new PackageItem();
                    pi.OwnerUserID = value.General_id;
                    items.Add(pi);
                }
                pi.Bags = new List<GoodsItem>();
                foreach (BagResponse bag in value.Bags)
                {
                    pi.Bags.Add(new GoodsItem(bag));
                }
                if (pi.OwnerUserID == 0)
                {
                    piPack = pi;
                    PlayerBagUnLoackMaxNum = value.UnLockNum;
                }
                CallUpdate(pi, UpdateType.Update);
                if (pi.OwnerUserID == 0)
                {
                    foreach (IUpdater listener in listeners.ToArray())
                    {
                        if (listener is MonoBehaviour)
                        {
                            ((MonoBehaviour)listener).SendMessage("UpdateUnLock", null, SendMessageOptions.DontRequireReceiver);
                        }
                    }
                }
            }
        }

        public void UpdateItems(PlayerBagItemsUpdateListResponse response)
        {
            foreach (PlayerBagItemUpdateResponse item in response.ItemsList)
            {
                UpdateItem(item);
            }
        }

        /// <summary>
        /// Puts the item in its owner's pack, when that pack is cached, in place of the item of the
        /// same instance (Remove takes that out), and tells the listeners.
        /// </summary>
        public void UpdateItem(PlayerBagItemUpdateResponse response)
        {
            UpdateType type = (UpdateType)response.Type;
            GoodsItem goods = new GoodsItem(response.Bag);
            PackageItem pi = GetPackageItemByOwnerUserId(response.Bag.GeneralID);
            if (pi != null)
            {
                int index = pi.Bags.FindIndex(g => g.Response.InstanceID == response.Bag.InstanceID);
                if (index >= 0)
                {
                    pi.Bags.RemoveAt(index);
                }
                else
                {
                    index = pi.Bags.Count;
                }
                if (type != UpdateType.Remove)
                {
                    pi.Bags.Insert(index, goods);
                }
            }
            CallUpdate(goods, type);
        }
    }
}
