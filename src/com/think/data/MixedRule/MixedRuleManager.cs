/*
 * Looks up a text by id in a list parsed from a JSON resource and kept for later lookups; each
 * lookup scans that list in file order.
 */
using LitJson;
using UnityEngine;

namespace com.think.data.MixedRule
{
    /// <summary>The mixed texts, from Resources json/MixedRule.</summary>
    public class MixedRuleManager
    {
        public static readonly MixedRuleManager instance = new MixedRuleManager();

        private MixedItems mixedItems;

        private MixedRuleManager()
        {
        }

        /// <summary>The content of that item, or null.</summary>
        public string GetContentById(int id)
        {
            // Parsing waits for the first lookup, so the resource is read only once and the parsed
            // list is kept after that.
            if (mixedItems == null)
            {
                mixedItems = JsonMapper.ToObject<MixedItems>((Resources.Load("json/MixedRule") as TextAsset).text);
            }
            foreach (MixedItem item in mixedItems.items)
            {
                // When two entries share an id, the first one in the file wins.
                if (item.id == id)
                {
                    return item.content;
                }
            }
            return null;
        }
    }
}
