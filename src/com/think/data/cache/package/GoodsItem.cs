/*
 * Wraps one bag reply so that PackageManager can pass it to listeners as a cache item of kind
 * Goods.
 */
using com.think.messages;

namespace com.think.data.cache.package
{
    /// <summary>One item of a pack.</summary>
    public class GoodsItem : IUpdateItem
    {
        public GoodsItem(BagResponse response)
        {
            Response = response;
        }

        public BagResponse Response { get; set; }

        public UpdateItemType GetUpdateItemType()
        {
            return UpdateItemType.Goods;
        }
    }
}
