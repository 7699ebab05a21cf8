// Stand-in for the Unity engine (UnityEngine): a plain replacement so the client's scripts run without the engine. Not the engine's code.
// PlayerPrefs: int/float/string settings kept in memory and written to a JSON file on every change (and on Save).
// File shape: { "ints": { key: n }, "floats": { key: x }, "strings": { key: "s" } }.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "unityengine-standin-playerprefs.json");
        static Dictionary<string, object> values;

        // Settable; setting it reloads the settings from the new file (a missing file means no settings).
        public static string Path
        {
            get => path;
            set { path = value; values = null; }
        }

        static Dictionary<string, object> Values
        {
            get
            {
                if (values == null) Load();
                return values;
            }
        }

        public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0f) => Values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;
        public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
        public static bool HasKey(string key) => Values.ContainsKey(key);

        /// <summary>
        /// Each Set, and each DeleteKey that removes a key, writes the whole file at once in this
        /// stub. Unity keeps changes in memory and writes them to disk only on Save or when the
        /// application quits.
        /// </summary>
        public static void SetInt(string key, int value) { Values[key] = value; Save(); }
        public static void SetFloat(string key, float value) { Values[key] = value; Save(); }
        public static void SetString(string key, string value) { Values[key] = value ?? ""; Save(); }
        public static void DeleteKey(string key) { if (Values.Remove(key)) Save(); }

        public static void Save()
        {
            var ints = new Dictionary<string, int>();
            var floats = new Dictionary<string, float>();
            var strings = new Dictionary<string, string>();
            foreach (var kv in Values)
            {
                if (kv.Value is int i) ints[kv.Key] = i;
                else if (kv.Value is float f) floats[kv.Key] = f;
                else strings[kv.Key] = (string)kv.Value;
            }
            var doc = new Dictionary<string, object> { ["ints"] = ints, ["floats"] = floats, ["strings"] = strings };
            try
            {
                string dir = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path));
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                File.WriteAllText(path, JsonSerializer.Serialize(doc, new JsonSerializerOptions { WriteIndented = true }));
            }
            catch (Exception e) { Debug.LogWarning("PlayerPrefs: could not write " + path + ": " + e.Message); }
        }

        static void Load()
        {
            values = new Dictionary<string, object>();
            if (!File.Exists(path)) return;
            try
            {
                using var doc = JsonDocument.Parse(File.ReadAllText(path));
                var root = doc.RootElement;
                if (root.TryGetProperty("ints", out var ints))
                    foreach (var p in ints.EnumerateObject()) values[p.Name] = p.Value.GetInt32();
                if (root.TryGetProperty("floats", out var floats))
                    foreach (var p in floats.EnumerateObject()) values[p.Name] = p.Value.GetSingle();
                if (root.TryGetProperty("strings", out var strings))
                    foreach (var p in strings.EnumerateObject()) values[p.Name] = p.Value.GetString() ?? "";
            }
            catch (Exception e) { Debug.LogWarning("PlayerPrefs: could not read " + path + ": " + e.Message); }
        }
    }
}
