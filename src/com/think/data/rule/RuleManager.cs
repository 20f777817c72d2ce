using System.Collections.Generic;
using LitJson;
using UnityEngine;

namespace com.think.data.rule
{
    /// <summary>The game's rule tables, read from Resources/json.</summary>
    public class RuleManager
    {
        public static readonly RuleManager instance = new RuleManager();

        /// <summary>快速购买: the item offered for an empty body cell, by body part (100: weapon of soldier types 5 and 6).</summary>
        public Dictionary<int, AutoBuyItem> autoBuyItemMap = new Dictionary<int, AutoBuyItem>();

        private RuleManager()
        {
            TextAsset text = Resources.Load("json/AutoBuyItem") as TextAsset;
            foreach (AutoBuyItem item in JsonMapper.ToObject<List<AutoBuyItem>>(text.text))
            {
                autoBuyItemMap[item.index] = item;
            }
        }

        /// <summary>支付开关: 1 pays through the SDK, 2 through the special channel, other pays not.</summary>
        public int openPay = 1;
        /// <summary>支付方式 handed to the SDK.</summary>
        public int payType;

        /// <summary>专属兵法: the lowest general type whose exclusive ordnance slot opens.</summary>
        public byte generalOrdnanceTrait = 4;

        private Dictionary<string, string> extraVals;

        /// <summary>附加规则: the rule value or text of that id, from Resources/json/ExtraVal; null when there is none.</summary>
        public string GetExtraVal(int id)
        {
            if (extraVals == null)
            {
                TextAsset text = Resources.Load("json/ExtraVal") as TextAsset;
                extraVals = JsonMapper.ToObject<Dictionary<string, string>>(text.text);
            }
            string value;
            return extraVals.TryGetValue(id.ToString(), out value) ? value : null;
        }
    }
}
