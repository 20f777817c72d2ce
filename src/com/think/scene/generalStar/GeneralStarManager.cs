using System.Collections.Generic;
using LitJson;
using UnityEngine;

namespace com.think.scene.generalStar
{
    /// <summary>
    /// 军牌合成设置: the charms, the badge icons by rank and the buying rules, read once from the
    /// settings file GeneralStar under Resources.
    /// </summary>
    public class GeneralStarManager
    {
        public List<CharmItem> Charms = new List<CharmItem>();
        public string[] Icons;
        public string[] Icons2;

        public string StarSynthesisInfo { get; set; }
        /// <summary>The rank from which missing badges can be bought.</summary>
        public int StarBuyLv { get; set; }
        public int ProtectionCharmBuy { get; set; }
        public string ProtectionCharmBuyTip { get; set; }
        public int LuckyCharmBuy { get; set; }
        public int ProtectionCharmAutoBuy { get; set; }
        public int LuckyCharmAutoBuy { get; set; }

        private static GeneralStarManager mInstance;
        public static GeneralStarManager instance
        {
            get
            {
                if (mInstance == null)
                {
                    TextAsset text = Resources.Load("GeneralStar") as TextAsset;
                    mInstance = JsonMapper.ToObject<GeneralStarManager>(text.text);
                }
                return mInstance;
            }
        }

        public List<CharmItem> GetCharms()
        {
            return Charms;
        }

        /// <summary>The badge icon of each rank, from rank 1.</summary>
        public string[] StarIcons()
        {
            return Icons;
        }

        /// <summary>The overlay icon of each rank, "0" for none.</summary>
        public string[] StarIcons2()
        {
            return Icons2;
        }
    }

    /// <summary>A charm: CharmType 0 protection, 1 luck.</summary>
    public class CharmItem
    {
        public int CharmType { get; set; }
        public string CharmName { get; set; }
        public int CharmIcon { get; set; }
    }
}
