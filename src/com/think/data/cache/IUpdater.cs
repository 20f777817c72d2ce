using System.Collections.Generic;

namespace com.think.data.cache
{
    /// <summary>A listener of a cache: told of each changed item, or of the whole list.</summary>
    public interface IUpdater
    {
        void UpdateItem(IUpdateItem item, UpdateType type);
        void UpdateItemList(List<IUpdateItem> items);
    }
}
