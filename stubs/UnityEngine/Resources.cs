// Stand-in for the Unity engine (UnityEngine): a plain replacement so the client's scripts run without the engine. Not the engine's code.
// Resources.Load reads a view file <Root>/<path>.json into a template GameObject tree (Instantiate it to get a live tree).
// View file: { "name": "X", "active": true, "tag": "T", "layer": 5, "position": [x,y,z], "scale": [x,y,z],
//   "components": [ { "type": "UILabel", "fields": { "text": "Hello", "Target": "@Panel/Title" } } ],
//   "children": [ { ...same shape... } ] }   (everything but "name" optional)
// Field values: numbers, bools, strings, enum names, arrays / List<T> of those, Vector2/Vector3/Color as arrays,
// references "@path" from the view's root ("@" is the root) to a GameObject, Transform or component,
// and objects { "member": value } for fields of a plain class type.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public static class Resources
    {
        public static string Root { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources");

        static readonly Dictionary<string, GameObject> cache = new Dictionary<string, GameObject>();

        // The template root of the view file, or null when there is no such file.
        public static Object Load(string path)
        {
            string file = Path.Combine(Root, path.Replace('\\', '/').TrimStart('/') + ".json");
            if (cache.TryGetValue(file, out var go) && !go.destroyed) return go;
            if (!File.Exists(file)) return null;
            go = ViewLoader.Load(file);
            cache[file] = go;
            return go;
        }

        public static T Load<T>(string path) where T : Object
        {
            var go = Load(path) as GameObject;
            if ((object)go == null) return null;
            if (go is T t) return t;
            return typeof(Component).IsAssignableFrom(typeof(T)) ? (T)(object)go.GetComponent(typeof(T)) : null;
        }

        internal static void ClearCache()
        {
            foreach (var go in cache.Values)
            {
                var list = new List<GameObject>();
                go.CollectSubtree(list, true);
                foreach (var g in list) { g.destroyed = true; foreach (var c in g.components) c.destroyed = true; }
            }
            cache.Clear();
        }
    }

    internal static class ViewLoader
    {
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        public static GameObject Load(string file)
        {
            JsonDocument doc;
            try { doc = JsonDocument.Parse(File.ReadAllText(file), new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true }); }
            catch (JsonException e) { throw new InvalidDataException("View file " + file + " is not valid JSON: " + e.Message, e); }
            using (doc)
            {
                var pending = new List<(Component, JsonElement)>();
                var root = Build(doc.RootElement, null, pending, file);
                foreach (var (comp, fields) in pending) ApplyFields(comp, fields, root, file);
                return root;
            }
        }

        static GameObject Build(JsonElement e, Transform parent, List<(Component, JsonElement)> pending, string file)
        {
            var go = new GameObject(e.TryGetProperty("name", out var n) ? n.GetString() : "GameObject", true, false);
            if (e.TryGetProperty("active", out var a)) go.m_Active = a.GetBoolean();
            if (e.TryGetProperty("tag", out var tag)) go.tag = tag.GetString();
            if (e.TryGetProperty("layer", out var layer)) go.layer = layer.GetInt32();
            if (e.TryGetProperty("position", out var pos)) go.transform.m_LocalPosition = (Vector3)Convert(pos, typeof(Vector3), null, file);
            if (e.TryGetProperty("scale", out var scale)) go.transform.m_LocalScale = (Vector3)Convert(scale, typeof(Vector3), null, file);
            if ((object)parent != null)
            {
                go.transform.m_Parent = parent;
                parent.children.Add(go.transform);
            }
            if (e.TryGetProperty("components", out var comps))
                foreach (var ce in comps.EnumerateArray())
                {
                    string typeName = ce.GetProperty("type").GetString();
                    var type = FindType(typeName);
                    if (type == null)
                    {
                        Debug.LogError(file + ": unknown component type '" + typeName + "' on " + go.name);
                        continue;
                    }
                    var comp = type == typeof(Transform) ? go.transform : go.AddComponent(type);
                    if (ce.TryGetProperty("fields", out var fields)) pending.Add((comp, fields.Clone()));
                }
            if (e.TryGetProperty("children", out var children))
                foreach (var ch in children.EnumerateArray()) Build(ch, go.transform, pending, file);
            return go;
        }

        // A component type by simple or full name, searched across all loaded assemblies (and the ones they reference).
        static Type FindType(string name)
        {
            if (types.TryGetValue(name, out var t)) return t;
            t = Search(name);
            if (t == null)
            {
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                    foreach (var r in asm.GetReferencedAssemblies())
                        try { Assembly.Load(r); } catch { }
                t = Search(name);
            }
            if (t != null) types[name] = t;
            return t;
        }

        static Type Search(string name)
        {
            Type bySimple = null;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] all;
                try { all = asm.GetTypes(); }
                catch (ReflectionTypeLoadException e) { all = e.Types; }
                foreach (var t in all)
                {
                    if (t == null || !typeof(Component).IsAssignableFrom(t)) continue;
                    if (t.FullName == name) return t;
                    if (bySimple == null && t.Name == name) bySimple = t;
                }
            }
            return bySimple;
        }

        static void ApplyFields(Component comp, JsonElement fields, GameObject root, string file)
        {
            foreach (var p in fields.EnumerateObject())
            {
                var member = FindMember(comp.GetType(), p.Name);
                if (member == null)
                {
                    Debug.LogWarning(file + ": " + comp.GetType().Name + " on " + comp.name + " has no settable field '" + p.Name + "'");
                    continue;
                }
                try
                {
                    if (member is FieldInfo f) f.SetValue(comp, Convert(p.Value, f.FieldType, root, file));
                    else if (member is PropertyInfo pr) pr.SetValue(comp, Convert(p.Value, pr.PropertyType, root, file));
                }
                catch (Exception e)
                {
                    var inner = e is TargetInvocationException tie && tie.InnerException != null ? tie.InnerException : e;
                    Debug.LogError(file + ": cannot set " + comp.GetType().Name + "." + p.Name + " on " + comp.name + ": " + inner.Message);
                }
            }
        }

        // A public field or property with a setter, or a non-public field marked [SerializeField].
        static MemberInfo FindMember(Type type, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                var f = t.GetField(name, flags);
                // A public field is set even when it is marked [NonSerialized], although Unity's
                // serializer skips such fields.
                if (f != null && !f.IsInitOnly && (f.IsPublic || f.IsDefined(typeof(SerializeField), true))) return f;
                var p = t.GetProperty(name, flags);
                // A property with a public getter and any setter is also set here. Unity's
                // serializer sets fields only, never properties.
                if (p != null && p.GetMethod != null && p.GetMethod.IsPublic && p.SetMethod != null && p.GetIndexParameters().Length == 0) return p;
            }
            return null;
        }

        static object Convert(JsonElement v, Type t, GameObject root, string file)
        {
            if (v.ValueKind == JsonValueKind.Null) return t.IsValueType ? Activator.CreateInstance(t) : null;
            if (typeof(Object).IsAssignableFrom(t))
            {
                string s = v.ValueKind == JsonValueKind.String ? v.GetString() : null;
                if (s == null || !s.StartsWith("@")) throw new FormatException("expected a reference \"@path\", got " + v.GetRawText());
                return Resolve(s, t, root, file);
            }
            if (t == typeof(string)) return v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText();
            if (t == typeof(bool)) return v.GetBoolean();
            if (t.IsEnum) return v.ValueKind == JsonValueKind.String ? Enum.Parse(t, v.GetString(), true) : Enum.ToObject(t, v.GetInt64());
            if (t == typeof(float) || t == typeof(double))
                return System.Convert.ChangeType(v.ValueKind == JsonValueKind.String ? double.Parse(v.GetString(), CultureInfo.InvariantCulture) : v.GetDouble(), t, CultureInfo.InvariantCulture);
            if (t.IsPrimitive || t == typeof(decimal))
                return System.Convert.ChangeType(v.ValueKind == JsonValueKind.String ? decimal.Parse(v.GetString(), CultureInfo.InvariantCulture) : v.GetDecimal(), t, CultureInfo.InvariantCulture);
            if (t == typeof(Vector3) || t == typeof(Vector2) || t == typeof(Color))
            {
                var n = new List<float>();
                foreach (var x in v.EnumerateArray()) n.Add(x.GetSingle());
                float At(int i, float d) => i < n.Count ? n[i] : d;
                if (t == typeof(Vector3)) return new Vector3(At(0, 0f), At(1, 0f), At(2, 0f));
                if (t == typeof(Vector2)) return new Vector2(At(0, 0f), At(1, 0f));
                return new Color(At(0, 0f), At(1, 0f), At(2, 0f), At(3, 1f));
            }
            if (t.IsArray)
            {
                var items = new List<JsonElement>(v.EnumerateArray());
                var arr = Array.CreateInstance(t.GetElementType(), items.Count);
                for (int i = 0; i < items.Count; i++) arr.SetValue(Convert(items[i], t.GetElementType(), root, file), i);
                return arr;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(t);
                foreach (var x in v.EnumerateArray()) list.Add(Convert(x, t.GetGenericArguments()[0], root, file));
                return list;
            }
            // A plain class (the engine's serializable classes): a new one, its members set like a component's fields.
            if (t.IsClass && v.ValueKind == JsonValueKind.Object && t.GetConstructor(Type.EmptyTypes) != null)
            {
                var obj = Activator.CreateInstance(t);
                foreach (var p in v.EnumerateObject())
                {
                    var member = FindMember(t, p.Name) ?? throw new FormatException(t.Name + " has no settable field '" + p.Name + "'");
                    if (member is FieldInfo f) f.SetValue(obj, Convert(p.Value, f.FieldType, root, file));
                    else ((PropertyInfo)member).SetValue(obj, Convert(p.Value, ((PropertyInfo)member).PropertyType, root, file));
                }
                return obj;
            }
            // Struct types other than Vector2, Vector3 and Color, such as Quaternion, Color32 or a
            // [Serializable] struct, end here. Unity serializes fields of those types.
            throw new NotSupportedException("a " + t.Name + " cannot be set from a view file");
        }

        // "@" is the root; "@A/B" is root.transform.Find("A/B") (a leading segment naming the root itself is also accepted).
        static object Resolve(string reference, Type t, GameObject root, string file)
        {
            string path = reference.Substring(1).Trim('/');
            Transform tr = path.Length == 0 ? root.transform : root.transform.Find(path);
            if ((object)tr == null)
            {
                int i = path.IndexOf('/');
                if ((i < 0 ? path : path.Substring(0, i)) == root.name)
                    tr = i < 0 ? root.transform : root.transform.Find(path.Substring(i + 1));
            }
            if ((object)tr == null)
            {
                Debug.LogWarning(file + ": reference " + reference + " finds no object");
                return null;
            }
            if (t == typeof(GameObject) || t == typeof(Object)) return tr.gameObject;
            if (t == typeof(Transform)) return tr;
            var comp = tr.gameObject.GetComponent(t);
            if ((object)comp == null) Debug.LogWarning(file + ": reference " + reference + " has no " + t.Name);
            return comp;
        }
    }
}
