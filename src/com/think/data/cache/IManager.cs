/*
 * Keeps the item list of a cache and pushes every change to the registered listeners. Subclasses
 * call Init to replace the whole list, Add, Remove and Update for single items, and CallUpdate for
 * changes they made in place. Items are found by casting each stored item to IComparable, so every
 * item type kept through Remove or Update must implement it. Listeners are copied to an array
 * before each notification, so a listener may register or unregister while it is being told.
 */
using System;
using System.Collections.Generic;

namespace com.think.data.cache
{
    /// <summary>
    /// The base of the caches: keeps the items and tells the registered listeners of each change.
    /// Items are matched by their CompareTo returning 0. A new listener at once gets the items held.
    /// </summary>
    public abstract class IManager
    {
        protected List<IUpdateItem> items = new List<IUpdateItem>();
        protected List<IUpdater> listeners = new List<IUpdater>();

        public virtual void regist(IUpdater listener)
        {
            // A listener already present is neither added twice nor sent the list again.
            if (!listeners.Contains(listener))
            {
                listeners.Add(listener);
                listener.UpdateItemList(items);
            }
        }

        public virtual void unregist(IUpdater listener)
        {
            listeners.Remove(listener);
        }

        protected void Init(List<IUpdateItem> items)
        {
            // The passed list itself becomes the store, not a copy, so later changes the caller
            // makes to it show up here.
            this.items = items;
            CallUpdateAll();
        }

        protected void Add(IUpdateItem item)
        {
            items.Add(item);
            CallUpdate(item, UpdateType.Add);
        }

        protected void Remove(IUpdateItem item)
        {
            // Remove and Update do nothing, and tell no one, when no stored item compares equal.
            int index = IndexOf(item);
            if (index >= 0)
            {
                IUpdateItem removed = items[index];
                items.RemoveAt(index);
                CallUpdate(removed, UpdateType.Remove);
            }
        }

        protected void Update(IUpdateItem item)
        {
            int index = IndexOf(item);
            if (index >= 0)
            {
                items[index] = item;
                CallUpdate(item, UpdateType.Update);
            }
        }

        private int IndexOf(IUpdateItem item)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (((IComparable)items[i]).CompareTo(item) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        protected void CallUpdate(IUpdateItem item)
        {
            CallUpdate(item, UpdateType.Update);
        }

        protected void CallUpdate(IUpdateItem item, UpdateType type)
        {
            foreach (IUpdater listener in listeners.ToArray())
            {
                listener.UpdateItem(item, type);
            }
        }

        protected virtual void CallUpdateAll()
        {
            foreach (IUpdater listener in listeners.ToArray())
            {
                listener.UpdateItemList(items);
            }
        }
    }
}
