// Stand-in written for this project: a small working replacement of the Apache Thrift C# runtime.
// (The NuGet package ApacheThrift is served, but only in its async form, which the generated
// messages here do not call.)
namespace Thrift.Protocol
{
    /// <summary>A list header: element type and count.</summary>
    public struct TList
    {
        public TList(TType elementType, int count)
        {
            ElementType = elementType;
            Count = count;
        }

        public TType ElementType { get; set; }
        public int Count { get; set; }
    }
}
