/*
 * Wraps a CDTimeResponse as a cache entry with private and in-list flags, treats two entries as
 * matching when their responses share Id and Type, and reports itself as the CDTime update kind.
 */
using System;
using com.think.messages;
using com.think.data.cd;

namespace com.think.data.cache.cd
{
    public class CDTimeItem : IComparable,IUpdateItem
    {
        private bool isPrivate = false;
        /// <summary>
        /// Defaults to true, so a new item counts as in the list until set otherwise.
        /// </summary>
        private bool isInCdList = true;

        public CDTimeResponse Response { get; set; }

        public bool IsPrivate
        {
            get
            {
                return isPrivate;
            }
            set
            {
                isPrivate = value;
            }
        }

        public bool IsInCdList
        {
            get
            {
                return isInCdList;
            }
            set
            {
                isInCdList = value;
            }
        }


        #region implemented abstract members of IComparable
        public int CompareTo(object obj)
        {
            CDTimeItem cache = obj as CDTimeItem;
            // Equal Id and Type yield 0; every other case yields -1, never a positive value, so
            // this acts as a match test rather than an ordering.
            if (Response.Id == cache.Response.Id && Response.Type == cache.Response.Type)
            {
                return 0;
            }

            return -1;
        }
        #endregion

        #region IUpdateItem impl
        public UpdateItemType GetUpdateItemType()
        {
            return UpdateItemType.CDTime;
        }
        #endregion
    }
}
