// Stand-in for the TinyJSON library: JSON.Dump / JSON.Load and Variant, doing the work with System.Text.Json. Not TinyJSON's code.
// JSON: Dump encodes any object (dictionaries, lists, arrays, numbers, strings, bools, null, and the public
// fields/properties of plain classes); Load parses text into a Variant tree.
using System;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TinyJSON
{
    public static class JSON
    {
        static readonly JsonSerializerOptions compact = Options(false);
        static readonly JsonSerializerOptions pretty = Options(true);

        static JsonSerializerOptions Options(bool indented)
        {
            var o = new JsonSerializerOptions
            {
                IncludeFields = true,
                WriteIndented = indented,
                Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
                NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals,
                ReferenceHandler = ReferenceHandler.IgnoreCycles,
            };
            o.Converters.Add(new VariantConverter());
            return o;
        }

        public static string Dump(object data, bool prettyPrint = false)
        {
            if (data == null) return "null";
            return JsonSerializer.Serialize(data, data.GetType(), prettyPrint ? pretty : compact);
        }

        public static Variant Load(string json)
        {
            using var doc = JsonDocument.Parse(json);
            return Variant.From(doc.RootElement);
        }

        // Lets a Variant inside dumped data be written as the JSON it holds.
        sealed class VariantConverter : JsonConverter<Variant>
        {
            public override bool CanConvert(Type typeToConvert) => typeof(Variant).IsAssignableFrom(typeToConvert);

            public override Variant Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                using var doc = JsonDocument.ParseValue(ref reader);
                return Variant.From(doc.RootElement);
            }

            public override void Write(Utf8JsonWriter writer, Variant value, JsonSerializerOptions options) => value.Write(writer);
        }
    }
}
