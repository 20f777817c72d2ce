/*
 * Update item carrying one general's id and a list of attribute-change texts; it reports the
 * GeneralAttribute update type, and CompareTo treats every instance as equal.
 */
using System;
using System.Collections.Generic;

namespace com.think.data.cache.general
{
    public class GeneralAttribItem : IComparable, IUpdateItem
    {
        public List<string> propertyName { get; set; }
        public int GeneralId { get; set; }

        #region IComparable Members

        public int CompareTo(object obj)
        {
            return 0;
        }

        #endregion

        #region IUpdateItem Members

        public UpdateItemType GetUpdateItemType()
        {
            return UpdateItemType.GeneralAttribute;
        }

        #endregion
    }
}
