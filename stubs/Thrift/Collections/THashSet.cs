// Stand-in written for this project: a small working replacement of the Apache Thrift C# runtime.
// (The NuGet package ApacheThrift is served, but only in its async form, which the generated
// messages here do not call.)
using System.Collections.Generic;

namespace Thrift.Collections
{
    /// <summary>The set type of Thrift set fields: a plain hash set.</summary>
    public class THashSet<T> : HashSet<T>
    {
        public override string ToString() { return "{" + string.Join(",", this) + "}"; }
    }
}
