using System.Collections.Generic;

namespace com.think.data.cache.package
{
    /// <summary>A pack: the bag (OwnerUserID 0) or the items a general wears.</summary>
    public class PackageItem : IUpdateItem
    {
        public int OwnerUserID { get; set; }
        public List<GoodsItem> Bags { get; set; }

        public UpdateItemType GetUpdateItemType()
        {
            return UpdateItemType.Package;
        }
    }
}
