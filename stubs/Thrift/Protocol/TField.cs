// Stand-in written for this project: a small working replacement of the Apache Thrift C# runtime.
// (The NuGet package ApacheThrift is served, but only in its async form, which the generated
// messages here do not call.)
namespace Thrift.Protocol
{
    /// <summary>A field header: the name (not sent by the binary protocol), the type and the ID.</summary>
    public struct TField
    {
        public TField(string name, TType type, short id)
        {
            Name = name;
            Type = type;
            ID = id;
        }

        public string Name { get; set; }
        public TType Type { get; set; }
        public short ID { get; set; }
    }
}
