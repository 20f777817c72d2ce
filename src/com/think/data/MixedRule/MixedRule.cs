/*
 * Plain data holders: MixedItems pairs a version string with a list of MixedItem entries, each
 * holding an id, a title and content text.
 */
using System.Collections.Generic;

namespace com.think.data.MixedRule
{
    public class MixedItem
    {
        public MixedItem() { }
        public int id { get; set; }
        public string title { get; set; }
        public string content { get; set; }
    }

    public class MixedItems
    {
        public MixedItems() { }
        public string version { get; set; }
        public List<MixedItem> items { get; set; }
    }
}
