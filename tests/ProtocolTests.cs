/*
 * Checks the protobuf-net model behind FunMessageSerializer. Every type it defines must
 * round-trip, a game message must nest inside a FunMessage, Specified flags must decide what is
 * written, unknown fields must survive, and subtypes and unknown enum values must be refused.
 * Bytes and Back serialize to and read from memory streams. Fill builds an instance with a
 * distinct value in each ProtoMember property, and AssertSame walks two graphs member by member,
 * naming the path of a mismatch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Fun;
using funapi.network.fun_message;
using goldenknightorigin_common;
using goldenknightorigin_messages;
using ProtoBuf;
using Xunit;

public class ProtocolTests
{
    static readonly FunMessageSerializer Model = new FunMessageSerializer();

    static byte[] Bytes(object o)
    {
        var ms = new MemoryStream();
        Model.Serialize(ms, o);
        return ms.ToArray();
    }

    /// <summary>
    /// A null existing value makes Deserialize build a new instance of t.
    /// </summary>
    static object Back(byte[] b, Type t) => Model.Deserialize(new MemoryStream(b), null, t);

    // Every type the precompiled model knows, read from its own key lookup.
    static IEnumerable<Type> ModelTypes() =>
        typeof(ResLogin).Assembly.GetTypes().Concat(typeof(FunMessageSerializer).Assembly.GetTypes())
            .Where(t => (t.IsEnum || typeof(IExtensible).IsAssignableFrom(t)) && Model.IsDefined(t));

    // Fills every member with a value of its own, so a field that is lost or swapped shows.
    static int seed;
    /// <summary>
    /// The shared seed gives each value its own number, so two swapped fields differ. Primitives
    /// get 1 to 100, which fits every primitive type. Enums cycle through their defined values.
    /// Beyond depth 3 message types become null, which ends recursion through nested types. A list
    /// gets two elements, or stays empty when its element type hits the depth limit.
    /// </summary>
    static object Fill(Type t, int depth)
    {
        if (t == typeof(string)) return "s" + (++seed);
        if (t == typeof(bool)) return true;
        if (t == typeof(byte[])) return new byte[] { (byte)++seed, 7 };
        if (t.IsEnum) { var v = Enum.GetValues(t); return v.GetValue((++seed) % v.Length); }
        if (t.IsPrimitive) return Convert.ChangeType((++seed) % 100 + 1, t);
        if (depth > 3) return null;
        var o = Activator.CreateInstance(t);
        foreach (var p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
        {
            if (p.GetCustomAttribute<ProtoMemberAttribute>() == null) continue;
            var pt = p.PropertyType;
            if (typeof(IList).IsAssignableFrom(pt) && pt.IsGenericType)
            {
                var list = (IList)p.GetValue(o);
                if (list == null) { list = (IList)Activator.CreateInstance(pt); p.SetValue(o, list); }
                var e = Fill(pt.GetGenericArguments()[0], depth + 1);
                if (e != null) { list.Add(e); list.Add(Fill(pt.GetGenericArguments()[0], depth + 1)); }
            }
            else if (p.CanWrite) p.SetValue(o, Fill(pt, depth + 1));
        }
        return o;
    }

    static void AssertSame(object a, object b, string path)
    {
        // Two nulls match; one null alone reports the member as lost.
        if (a == null || b == null) { Assert.True(a == null && b == null, path + " lost"); return; }
        var t = a.GetType();
        if (t.IsPrimitive || t.IsEnum || t == typeof(string)) { Assert.True(a.Equals(b), $"{path}: {a} != {b}"); return; }
        if (a is byte[] ba) { Assert.Equal(ba, (byte[])b); return; }
        if (a is IList la) { var lb = (IList)b; Assert.Equal(la.Count, lb.Count); for (int i = 0; i < la.Count; i++) AssertSame(la[i], lb[i], path + "[" + i + "]"); return; }
        foreach (var p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            if (p.GetCustomAttribute<ProtoMemberAttribute>() != null || p.Name.EndsWith("Specified"))
                AssertSame(p.GetValue(a), p.GetValue(b), path + "." + p.Name);
    }

    [Fact]
    public void EveryModelTypeRoundTrips()
    {
        var types = ModelTypes().ToList();
        // The model's type count; it changes whenever a type is added to or removed from the
        // model.
        Assert.Equal(125, types.Count);
        foreach (var t in types)
        {
            if (t.IsEnum)
                foreach (var v in Enum.GetValues(t)) Assert.Equal(v, Back(Bytes(v), t));
            else
            {
                var o = Fill(t, 0);
                AssertSame(o, Back(Bytes(o), t), t.Name);
            }
        }
    }

    [Fact]
    public void GameMessageTravelsInsideFunMessageAsItsKindsField()
    {
        var req = new ReqLogin { LoginId = "knight", AccountGsn = 42 };
        // 1001 << 3 | 2 is 8010. As a varint, its low seven bits 0x4A gain the continuation bit to
        // give 0xCA, and 8010 >> 7 is 62, or 0x3E. The key sits before a one-byte length and the
        // payload, hence the offset of payload length plus 3. This holds only while the payload is
        // under 128 bytes.
        var fun = FunapiMessage.CreateFunMessage(req, MessageType.req_Login);
        var wire = Bytes(fun);
        // Field 1001, wire type 2: the varint key (1001 << 3) | 2.
        Assert.Equal(new byte[] { 0xCA, 0x3E }, wire.Skip(wire.Length - Bytes(req).Length - 3).Take(2).ToArray());
        var back = (FunMessage)Back(wire, typeof(FunMessage));
        Assert.Equal("req_Login", back.msgtype);
        // GetKind reads which kind field the wrapper carries, and GetMessage takes the inner
        // message out of it.
        var inner = (ReqLogin)FunapiMessage.GetMessage(back, FunapiMessage.GetKind(back));
        Assert.Equal("knight", inner.LoginId);
        Assert.Equal(42u, inner.AccountGsn);
    }

    [Fact]
    public void SpecifiedFlagsDecideWhatIsWritten()
    {
        var m = new ResItemMaking { NowGold = 0 };
        // 0x08 is field 1 as a varint, followed by the value 0.
        Assert.Equal(new byte[] { 0x08, 0x00 }, Bytes(m));       // set to zero: written
        m.NowGoldSpecified = false;
        Assert.Empty(Bytes(m));                                 // cleared: left out
        var back = (ResItemMaking)Back(new byte[] { 0x08, 0x00 }, typeof(ResItemMaking));
        // Reading field 1 sets NowGoldSpecified, while the absent ruby field leaves its flag
        // false.
        Assert.True(back.NowGoldSpecified);
        Assert.False(back.NowRubySpecified);
    }

    [Fact]
    public void UnknownFieldsSurviveARoundTrip()
    {
        // 111 << 3 is 888: 0x78 with the continuation bit gives 0xF8, and 888 >> 7 gives 0x06;
        // 0x05 is the value.
        var withExtra = Bytes(new ResError { Code = 3 }).Concat(new byte[] { 0xF8, 0x06, 0x05 }).ToArray(); // field 111 = 5
        Assert.Equal(withExtra, Bytes(Back(withExtra, typeof(ResError))));
    }

    class DerivedError : ResError { }

    [Fact]
    public void RejectsSubtypesAndValuesOutsideAnEnum()
    {
        Assert.Throws<ProtoException>(() => Bytes(new funapi.service.redirect_message.FunRedirectMessage.ServerPort { protocol = 0 }));
        // Stage kind 6 is not one the reader knows.
        Assert.Throws<ProtoException>(() => Back(new byte[] { 0x08, 0x06 }, typeof(eStageType)));
        // A subclass that the model does not know is refused with InvalidOperationException rather
        // than ProtoException.
        Assert.Throws<InvalidOperationException>(() => Bytes(new DerivedError()));
    }

    [Fact]
    public void MessageTableNamesAndTypesEveryKind()
    {
        foreach (MessageType k in Enum.GetValues(typeof(MessageType)))
        {
            // Each MessageType's table name equals its enum name, and its class must be one the
            // model defines.
            Assert.Equal(k.ToString(), MessageTable.Lookup(k));
            var t = MessageTable.GetType(k);
            Assert.True(t != null, k + " has no class");
            Assert.True(Model.IsDefined(t), k + " not in the model");
        }
        Assert.Equal("chat", MessageTable.Lookup(MulticastMessageType.chat));
        Assert.Equal(typeof(funapi.service.multicast_message.FunChatMessage), MessageTable.GetType(MulticastMessageType.chat));
    }

    [Fact]
    public void ProtocolRoutesAreDefined()
    {
        Assert.Equal("/user/login", Protocols.Protocol.USER_LOGIN);
    }
}
