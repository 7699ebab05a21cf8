using System.Collections.Generic;
using TinyJSON;

/// <summary>
/// Turns a request's fields into the JSON body that is posted: one object, keys in the order they
/// were added, each value as its JSON kind (strings, bools, numbers, arrays and lists, null).
/// </summary>
public static class JsonExtensions
{
    public static string ToJson(this Dictionary<string, object> fields)
    {
        return JSON.Dump(fields);
    }
}
