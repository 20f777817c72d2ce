// Stand-in written for this project: a small working replacement of the Apache Thrift C# runtime.
// (The NuGet package ApacheThrift is served, but only in its async form, which the generated
// messages here do not call.)
using System.Text;
using Thrift.Transport;

namespace Thrift.Protocol
{
    /// <summary>
    /// The Thrift binary encoding, big-endian. A struct is its fields (type byte, i16 ID, value) and a
    /// Stop byte 0; a list or set is the element type byte and an i32 count; a map is the key type, the
    /// value type and an i32 count; a string is an i32 length and its UTF-8 bytes. Names are not sent.
    /// </summary>
    public class TBinaryProtocol : TProtocol
    {
        private readonly TTransport trans;
        private readonly byte[] buf = new byte[8];

        public TBinaryProtocol(TTransport trans)
        {
            this.trans = trans;
        }

        public override void WriteStructBegin(TStruct struc) { }
        public override void WriteStructEnd() { }

        public override void WriteFieldBegin(TField field)
        {
            WriteByte((byte)field.Type);
            WriteI16(field.ID);
        }

        public override void WriteFieldEnd() { }
        public override void WriteFieldStop() { WriteByte((byte)TType.Stop); }

        public override void WriteMapBegin(TMap map)
        {
            WriteByte((byte)map.KeyType);
            WriteByte((byte)map.ValueType);
            WriteI32(map.Count);
        }

        public override void WriteMapEnd() { }

        public override void WriteListBegin(TList list)
        {
            WriteByte((byte)list.ElementType);
            WriteI32(list.Count);
        }

        public override void WriteListEnd() { }

        public override void WriteSetBegin(TSet set)
        {
            WriteByte((byte)set.ElementType);
            WriteI32(set.Count);
        }

        public override void WriteSetEnd() { }
        public override void WriteBool(bool b) { WriteByte(b ? (byte)1 : (byte)0); }

        public override void WriteByte(byte b)
        {
            buf[0] = b;
            trans.Write(buf, 0, 1);
        }

        public override void WriteI16(short i16) { WriteBigEndian(i16, 2); }
        public override void WriteI32(int i32) { WriteBigEndian(i32, 4); }
        public override void WriteI64(long i64) { WriteBigEndian(i64, 8); }
        public override void WriteString(string s) { WriteBinary(Encoding.UTF8.GetBytes(s)); }

        public override void WriteBinary(byte[] b)
        {
            WriteI32(b.Length);
            trans.Write(b, 0, b.Length);
        }

        private void WriteBigEndian(long value, int size)
        {
            for (int i = size - 1; i >= 0; i--)
            {
                buf[i] = (byte)value;
                value >>= 8;
            }
            trans.Write(buf, 0, size);
        }

        public override TStruct ReadStructBegin() { return new TStruct(); }
        public override void ReadStructEnd() { }

        public override TField ReadFieldBegin()
        {
            TField field = new TField();
            field.Type = (TType)ReadByte();
            if (field.Type != TType.Stop)
            {
                field.ID = ReadI16();
            }
            return field;
        }

        public override void ReadFieldEnd() { }

        public override TMap ReadMapBegin()
        {
            TType keyType = (TType)ReadByte();
            TType valueType = (TType)ReadByte();
            return new TMap(keyType, valueType, ReadI32());
        }

        public override void ReadMapEnd() { }

        public override TList ReadListBegin()
        {
            TType elementType = (TType)ReadByte();
            return new TList(elementType, ReadI32());
        }

        public override void ReadListEnd() { }

        public override TSet ReadSetBegin()
        {
            TType elementType = (TType)ReadByte();
            return new TSet(elementType, ReadI32());
        }

        public override void ReadSetEnd() { }
        public override bool ReadBool() { return ReadByte() == 1; }

        public override byte ReadByte()
        {
            trans.ReadAll(buf, 0, 1);
            return buf[0];
        }

        public override short ReadI16() { return (short)ReadBigEndian(2); }
        public override int ReadI32() { return (int)ReadBigEndian(4); }
        public override long ReadI64() { return ReadBigEndian(8); }
        public override double ReadDouble() { return System.BitConverter.Int64BitsToDouble(ReadI64()); }
        public override string ReadString() { return Encoding.UTF8.GetString(ReadBinary()); }

        public override byte[] ReadBinary()
        {
            byte[] b = new byte[ReadI32()];
            trans.ReadAll(b, 0, b.Length);
            return b;
        }

        private long ReadBigEndian(int size)
        {
            trans.ReadAll(buf, 0, size);
            long value = 0;
            for (int i = 0; i < size; i++)
            {
                value = (value << 8) | buf[i];
            }
            return value;
        }
    }
}
