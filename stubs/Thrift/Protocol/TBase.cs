// Stand-in written for this project: a small working replacement of the Apache Thrift C# runtime.
// (The NuGet package ApacheThrift is served, but only in its async form, which the generated
// messages here do not call.)
namespace Thrift.Protocol
{
    /// <summary>A Thrift struct that reads and writes itself through a protocol.</summary>
    public interface TBase
    {
        void Read(TProtocol iprot);
        void Write(TProtocol oprot);
    }
}
