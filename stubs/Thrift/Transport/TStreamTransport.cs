// Stand-in written for this project: a small working replacement of the Apache Thrift C# runtime.
// (The NuGet package ApacheThrift is served, but only in its async form, which the generated
// messages here do not call.)
using System.IO;

namespace Thrift.Transport
{
    /// <summary>Reads from one stream and writes straight through to another (they may be the same).</summary>
    public class TStreamTransport : TTransport
    {
        private readonly Stream inputStream;
        private readonly Stream outputStream;

        public TStreamTransport(Stream inputStream, Stream outputStream)
        {
            this.inputStream = inputStream;
            this.outputStream = outputStream;
        }

        public override int Read(byte[] buf, int off, int len) { return inputStream.Read(buf, off, len); }
        public override void Write(byte[] buf, int off, int len) { outputStream.Write(buf, off, len); }
    }
}
