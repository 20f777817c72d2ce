// Stand-in written for this project: a small working replacement of the Apache Thrift C# runtime.
// (The NuGet package ApacheThrift is served, but only in its async form, which the generated
// messages here do not call.)
using System.IO;

namespace Thrift.Transport
{
    /// <summary>Moves bytes for a protocol.</summary>
    public abstract class TTransport
    {
        /// <summary>Reads up to len bytes; returns how many were read, 0 at the end of the input.</summary>
        public abstract int Read(byte[] buf, int off, int len);

        public abstract void Write(byte[] buf, int off, int len);

        /// <summary>Reads exactly len bytes, or throws at the end of the input.</summary>
        public int ReadAll(byte[] buf, int off, int len)
        {
            int got = 0;
            while (got < len)
            {
                int n = Read(buf, off + got, len - got);
                if (n <= 0)
                {
                    throw new EndOfStreamException("Thrift transport: " + got + " of " + len + " bytes before the end");
                }
                got += n;
            }
            return got;
        }
    }
}
