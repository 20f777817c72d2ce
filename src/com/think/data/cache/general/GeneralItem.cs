/*
 * Wraps a GeneralResponse as an update item of type General. Both CompareTo overloads only test
 * whether General_id matches, returning 0 on a match and -1 otherwise, so they act as an equality
 * test rather than an ordering.
 */
using System;
using com.think.messages;

namespace com.think.data.cache.general
{
    public class GeneralItem : IComparable, IUpdateItem
    {
        public GeneralResponse Response { get; set; }

        #region IComparable Members

        public int CompareTo(object obj)
        {
            GeneralItem other = obj as GeneralItem;
            if (this.Response.General_id == other.Response.General_id)
            {
                return 0;
            }
            return -1;
        }

        public int CompareTo(int id)
        {
            if (this.Response.General_id == id)
            {
                return 0;
            }
            return -1;
        }

        #endregion

        #region IUpdateItem Members

        public UpdateItemType GetUpdateItemType()
        {
            return UpdateItemType.General;
        }

        #endregion
    }
}
