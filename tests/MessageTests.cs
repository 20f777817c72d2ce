/*
 * Round-trips each listed generated message through the Thrift binary protocol. Sample fills every
 * writable property recursively, Write and Read pass the message through an in-memory stream, and
 * AssertSame compares the two object graphs member by member. Further theories check that a new
 * message writes only the Stop byte, and that reading skips fields it cannot use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Thrift.Protocol;
using Thrift.Transport;
using Xunit;

/// <summary>The first commit's generated messages, as a group, through the binary protocol.</summary>
public class MessageTests
{
    /// <summary>
    /// Names are resolved in the com.think.messages namespace of the assembly that holds GameCache.
    /// </summary>
    static readonly string[] FirstCommitMessages =
    {
        "DebrisBagResponse", "DebrisDetailResponse", "DoorsMapResponse", "DoorsMonsterResponse", "DoorsRequest",
        "GeneralResponse", "NewCrossServerKingsUserResponse", "PlayerAttributeResponse", "PlayerBagItemsUpdateListResponse",
        "SpecialEquipmentDetailResponse", "UniqueSkillListResponse", "UniqueSkillRequest",
        "UpdateGeneralAttributeListResponse", "UpdateGeneralAttributeResponse",
    };

    public static IEnumerable<object[]> Messages()
    {
        return FirstCommitMessages.Select(name => new object[] { name });
    }

    static TBase Create(string name)
    {
        return (TBase)Activator.CreateInstance(typeof(GameCache).Assembly.GetType("com.think.messages." + name));
    }

    static byte[] Write(TBase message)
    {
        MemoryStream ms = new MemoryStream();
        // One stream serves as both the input and the output of the transport; ToArray returns
        // every byte written, whatever the current position.
        message.Write(new TBinaryProtocol(new TStreamTransport(ms, ms)));
        return ms.ToArray();
    }

    static TBase Read(string name, byte[] bytes)
    {
        MemoryStream ms = new MemoryStream(bytes);
        TBase message = Create(name);
        message.Read(new TBinaryProtocol(new TStreamTransport(ms, ms)));
        return message;
    }

    /// <summary>Sets every property, nested messages and one-element lists and maps included.</summary>
    static object Sample(Type type, int depth)
    {
        // Values are chosen to expose truncation or sign errors: byte 200 is outside the signed
        // byte range, the short is negative and the long is beyond int range. Depth is mixed into
        // strings and ints, so depth 2 yields "文字2" and 70002 and nested levels differ.
        if (type == typeof(string)) return "文字" + depth;
        if (type == typeof(bool)) return true;
        if (type == typeof(byte)) return (byte)200;
        if (type == typeof(short)) return (short)-300;
        if (type == typeof(int)) return 70000 + depth;
        if (type == typeof(long)) return 5000000000L;
        if (type == typeof(double)) return 1.5;
        // Enums get their first declared value.
        if (type.IsEnum) return Enum.GetValues(type).GetValue(0);
        object value = Activator.CreateInstance(type);
        // Dictionaries and lists get one entry built one level deeper. Other types have their
        // writable properties filled only while depth is below 4, so nesting stops and deeper
        // structs keep their defaults.
        if (value is IDictionary)
            ((IDictionary)value).Add(Sample(type.GetGenericArguments()[0], depth + 1), Sample(type.GetGenericArguments()[1], depth + 1));
        else if (value is IList)
            ((IList)value).Add(Sample(type.GetGenericArguments()[0], depth + 1));
        else if (depth < 4)
            foreach (PropertyInfo p in type.GetProperties())
                if (p.CanWrite) p.SetValue(value, Sample(p.PropertyType, depth + 1));
        return value;
    }

    static void AssertSame(object expected, object actual, string path)
    {
        // Leaves (null, strings, primitives, enums) compare with Equals; dictionaries compare
        // counts and then look up each expected key; lists compare counts and then each index;
        // anything else recurses into every public property. The path grows with ".Name" and
        // "[key]", so a failure names the differing member.
        if (expected == null || expected is string || expected.GetType().IsPrimitive || expected.GetType().IsEnum)
        {
            Assert.True(Equals(expected, actual), path + ": " + expected + " != " + actual);
        }
        else if (expected is IDictionary)
        {
            IDictionary a = (IDictionary)actual;
            Assert.Equal(((IDictionary)expected).Count, a.Count);
            foreach (DictionaryEntry e in (IDictionary)expected) AssertSame(e.Value, a[e.Key], path + "[" + e.Key + "]");
        }
        else if (expected is IList)
        {
            IList a = (IList)actual;
            Assert.Equal(((IList)expected).Count, a.Count);
            for (int i = 0; i < a.Count; i++) AssertSame(((IList)expected)[i], a[i], path + "[" + i + "]");
        }
        else
        {
            foreach (PropertyInfo p in expected.GetType().GetProperties())
                AssertSame(p.GetValue(expected), p.GetValue(actual), path + "." + p.Name);
        }
    }

    [Theory]
    [MemberData(nameof(Messages))]
    public void WrittenAndReadBackIsTheSameMessage(string name)
    {
        TBase message = (TBase)Sample(Create(name).GetType(), 0);
        AssertSame(message, Read(name, Write(message)), name);
    }

    [Theory]
    [MemberData(nameof(Messages))]
    public void UnsetFieldsAreNotWritten(string name)
    {
        // A freshly created message has no field set, so its binary form is only the Stop byte.
        Assert.Equal(new byte[] { (byte)TType.Stop }, Write(Create(name)));
    }

    [Theory]
    [MemberData(nameof(Messages))]
    public void UnknownFieldsAndWrongTypesAreSkipped(string name)
    {
        MemoryStream ms = new MemoryStream();
        TBinaryProtocol protocol = new TBinaryProtocol(new TStreamTransport(ms, ms));
        protocol.WriteStructBegin(new TStruct(name));
        // Field id 999 carries a string and field id 1 carries a set of one i32; the final check,
        // which writes back only Stop, confirms that Read kept neither.
        protocol.WriteFieldBegin(new TField("unknown", TType.String, 999));
        protocol.WriteString("ignored");
        protocol.WriteFieldEnd();
        protocol.WriteFieldBegin(new TField("wrongType", TType.Set, 1));
        protocol.WriteSetBegin(new TSet(TType.I32, 1));
        protocol.WriteI32(5);
        protocol.WriteSetEnd();
        protocol.WriteFieldEnd();
        protocol.WriteFieldStop();
        protocol.WriteStructEnd();
        TBase message = Read(name, ms.ToArray());
        Assert.Equal(new byte[] { (byte)TType.Stop }, Write(message));
    }
}
