using System.Collections.Generic;

namespace com.think.data.cache.general
{
    /// <summary>The generals of the "SixSecond" text.</summary>
    public class SSGemeralList
    {
        public List<SSGeneralItem> generals;
    }

    public class SSGeneralItem
    {
        public int generalId;
    }
}
