// Stand-in for the TinyJSON library: JSON.Dump / JSON.Load and Variant, doing the work with System.Text.Json. Not TinyJSON's code.
// Variant: a loaded JSON value. Scalars convert to string / bool / numbers with explicit casts (a number or a
// bool also reads as its text, a numeric string as a number); ToString gives a scalar's text or a container's JSON.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace TinyJSON
{
    public abstract class Variant
    {
        public virtual Variant this[string key]
        {
            get => throw new InvalidOperationException("A " + GetType().Name + " has no keys.");
            set => throw new InvalidOperationException("A " + GetType().Name + " has no keys.");
        }

        public virtual Variant this[int index]
        {
            get => throw new InvalidOperationException("A " + GetType().Name + " has no indices.");
            set => throw new InvalidOperationException("A " + GetType().Name + " has no indices.");
        }

        internal abstract void Write(Utf8JsonWriter writer);

        // Text of a scalar (containers give their JSON).
        internal virtual string Text => ToString();

        internal string Json()
        {
            using var stream = new MemoryStream();
            using (var writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping })) Write(writer);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        internal static Variant From(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    var obj = new ProxyObject();
                    foreach (var p in e.EnumerateObject()) obj[p.Name] = From(p.Value);
                    return obj;
                case JsonValueKind.Array:
                    var arr = new ProxyArray();
                    foreach (var x in e.EnumerateArray()) arr.items.Add(From(x));
                    return arr;
                case JsonValueKind.String: return new ProxyString(e.GetString());
                case JsonValueKind.Number: return new ProxyNumber(e.GetRawText());
                case JsonValueKind.True: return new ProxyBoolean(true);
                case JsonValueKind.False: return new ProxyBoolean(false);
                default: return null;
            }
        }

        static string Scalar(Variant v, string target)
        {
            if (v is null) throw new InvalidCastException("Cannot convert a JSON null to " + target + ".");
            return v.Text;
        }

        static decimal Number(Variant v, string target)
        {
            string s = Scalar(v, target);
            if (v is ProxyBoolean b) return b.value ? 1 : 0;
            return decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        static double Real(Variant v, string target)
        {
            string s = Scalar(v, target);
            if (v is ProxyBoolean b) return b.value ? 1 : 0;
            return double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The conversions here are explicit casts, so calling code must write (int)v or (string)v.
        /// TinyJSON declares its Variant conversions as implicit, so a Variant can be assigned
        /// straight to an int, string or bool.
        /// </summary>
        public static explicit operator string(Variant v) => v?.Text;

        public static explicit operator bool(Variant v)
        {
            if (v is ProxyBoolean b) return b.value;
            if (v is ProxyNumber) return Real(v, "bool") != 0;
            return bool.Parse(Scalar(v, "bool"));
        }

        public static explicit operator int(Variant v) => (int)Number(v, "int");
        public static explicit operator uint(Variant v) => (uint)Number(v, "uint");
        public static explicit operator long(Variant v) => (long)Number(v, "long");
        public static explicit operator ulong(Variant v) => (ulong)Number(v, "ulong");
        public static explicit operator short(Variant v) => (short)Number(v, "short");
        public static explicit operator ushort(Variant v) => (ushort)Number(v, "ushort");
        public static explicit operator byte(Variant v) => (byte)Number(v, "byte");
        public static explicit operator float(Variant v) => (float)Real(v, "float");
        public static explicit operator double(Variant v) => Real(v, "double");
    }

    public sealed class ProxyObject : Variant, IEnumerable<KeyValuePair<string, Variant>>
    {
        readonly Dictionary<string, Variant> dict = new Dictionary<string, Variant>();

        public override Variant this[string key]
        {
            get
            {
                if (!dict.TryGetValue(key, out var v)) throw new KeyNotFoundException("The JSON object has no key '" + key + "'.");
                return v;
            }
            set => dict[key] = value;
        }

        public bool ContainsKey(string key) => dict.ContainsKey(key);
        public bool TryGetValue(string key, out Variant value) => dict.TryGetValue(key, out value);
        public IEnumerable<string> Keys => dict.Keys;
        public int Count => dict.Count;

        public IEnumerator<KeyValuePair<string, Variant>> GetEnumerator() => dict.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        internal override void Write(Utf8JsonWriter w)
        {
            w.WriteStartObject();
            foreach (var kv in dict)
            {
                w.WritePropertyName(kv.Key);
                if (kv.Value is null) w.WriteNullValue(); else kv.Value.Write(w);
            }
            w.WriteEndObject();
        }

        public override string ToString() => Json();
    }

    public sealed class ProxyArray : Variant, IEnumerable<Variant>
    {
        internal readonly List<Variant> items = new List<Variant>();

        public override Variant this[int index]
        {
            get => items[index];
            set => items[index] = value;
        }

        public int Count => items.Count;

        public IEnumerator<Variant> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        internal override void Write(Utf8JsonWriter w)
        {
            w.WriteStartArray();
            foreach (var v in items) if (v is null) w.WriteNullValue(); else v.Write(w);
            w.WriteEndArray();
        }

        public override string ToString() => Json();
    }

    public sealed class ProxyString : Variant
    {
        readonly string value;
        internal ProxyString(string value) { this.value = value; }
        internal override void Write(Utf8JsonWriter w) => w.WriteStringValue(value);
        public override string ToString() => value;
    }

    // Keeps the number's text as written, so large integers convert exactly.
    public sealed class ProxyNumber : Variant
    {
        readonly string raw;
        internal ProxyNumber(string raw) { this.raw = raw; }
        internal override void Write(Utf8JsonWriter w) => w.WriteRawValue(raw);
        public override string ToString() => raw;
    }

    public sealed class ProxyBoolean : Variant
    {
        internal readonly bool value;
        internal ProxyBoolean(bool value) { this.value = value; }
        internal override void Write(Utf8JsonWriter w) => w.WriteBooleanValue(value);
        public override string ToString() => value ? "true" : "false";
    }
}
