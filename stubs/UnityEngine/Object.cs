// Stand-in for the Unity engine (UnityEngine): a plain replacement so the client's scripts run without the engine. Not the engine's code.
// Object: the base of everything the engine owns. A destroyed Object compares equal to null and converts to false.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

// [Serializable] / [NonSerialized] are read only to decide which fields Instantiate copies, as the engine does.
#pragma warning disable SYSLIB0050

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string m_Name = "";

        public virtual string name { get => m_Name; set => m_Name = value ?? ""; }

        static bool IsNull(Object o) => (object)o == null || o.destroyed;

        public static implicit operator bool(Object o) => !IsNull(o);

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => other is Object o ? this == o : (other == null && IsNull(this));
        public override int GetHashCode() => RuntimeHelpers.GetHashCode(this);
        /// <summary>
        /// The type part is the short type name, where Unity's ToString shows the
        /// namespace-qualified one, as in UnityEngine.GameObject.
        /// </summary>
        public override string ToString() => name + " (" + GetType().Name + ")";

        // Clones a GameObject tree (or the tree of a component's object, returning the cloned component).
        public static T Instantiate<T>(T original) where T : Object => (T)Cloner.Clone(original, null);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Cloner.Clone(original, parent);

        // Like Unity: the object goes at the end of the current frame (Engine.Step), so it still exists until then.
        public static void Destroy(Object obj) => Engine.DestroyLater(obj);
        public static void DestroyImmediate(Object obj) => Engine.DestroyNow(obj);
    }

    // Instantiate: builds a new tree with fresh components, then copies each component's serialized fields
    // (public or [SerializeField], not [NonSerialized], plus backing fields of public auto-properties).
    // References into the cloned tree are remapped to the clones; lists/arrays/[Serializable] classes are copied.
    internal static class Cloner
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static Object Clone(Object original, Transform parent)
        {
            if ((object)original == null || original.destroyed) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject ?? (original as Component)?.gameObject;
            // Only GameObjects and components can be cloned; Unity's Instantiate also copies other
            // Objects such as ScriptableObjects, which throw here.
            if ((object)src == null) throw new NotSupportedException("Instantiate supports GameObjects and components only: " + original.GetType().Name);

            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            var pairs = new List<(Component, Component)>();
            GameObject clone = CloneTree(src, map, pairs);
            clone.name = src.name + "(Clone)";
            foreach (var (s, d) in pairs) CopyFields(s, d, s.GetType(), map, 0);

            var all = new List<GameObject>();
            clone.CollectSubtree(all, true);
            foreach (var g in all) Engine.Register(g);
            if ((object)parent != null) clone.transform.SetParentCore(parent, false, false);
            Engine.ActivateTree(clone);
            return original is GameObject ? clone : map[original];
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map, List<(Component, Component)> pairs)
        {
            var go = new GameObject(src.name, false, false);
            go.m_Active = src.m_Active;
            go.layer = src.layer;
            go.tag = src.tag;
            map[src] = go;
            Transform st = src.transform, dt = go.transform;
            map[st] = dt;
            dt.m_LocalPosition = st.m_LocalPosition;
            dt.m_LocalRotation = st.m_LocalRotation;
            dt.m_LocalScale = st.m_LocalScale;
            foreach (var c in src.components)
            {
                if (c is Transform || c.destroyed) continue;
                var nc = (Component)Activator.CreateInstance(c.GetType(), true);
                nc.m_GameObject = go;
                go.components.Add(nc);
                map[c] = nc;
                pairs.Add((c, nc));
            }
            foreach (var child in st.children)
            {
                var cc = CloneTree(child.gameObject, map, pairs);
                cc.transform.m_Parent = dt;
                dt.children.Add(cc.transform);
            }
            return go;
        }

        static void CopyFields(object src, object dst, Type type, Dictionary<Object, Object> map, int depth)
        {
            for (Type t = type; t != null && t != typeof(Object) && t != typeof(object); t = t.BaseType)
            {
                foreach (var f in t.GetFields(All))
                {
                    if (f.IsInitOnly || f.IsNotSerialized || !IsSerialized(f) || !IsCloneable(f.FieldType)) continue;
                    f.SetValue(dst, CloneValue(f.GetValue(src), map, depth));
                }
            }
        }

        static bool IsSerialized(FieldInfo f)
        {
            if (f.IsPublic || f.IsDefined(typeof(SerializeField), true)) return true;
            // Backing field of a public auto-property, so properties set from a view file survive Instantiate.
            if (f.Name.StartsWith("<") && f.Name.EndsWith(">k__BackingField"))
            {
                // Unity does not serialize auto-property backing fields that lack [field:
                // SerializeField], so its Instantiate leaves those properties at their defaults,
                // while this copies them.
                var p = f.DeclaringType.GetProperty(f.Name.Substring(1, f.Name.IndexOf('>') - 1), All);
                return p != null && p.GetMethod != null && p.GetMethod.IsPublic;
            }
            return false;
        }

        static bool IsCloneable(Type t)
        {
            // Any struct, jagged array or nested list passes here, though Unity's serializer skips
            // structs without [Serializable] and does not serialize nested arrays or lists.
            if (t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (typeof(Delegate).IsAssignableFrom(t)) return false;
            if (t.IsArray) return t.GetArrayRank() == 1 && IsCloneable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsCloneable(t.GetGenericArguments()[0]);
            bool systemType = t.Namespace != null && (t.Namespace == "System" || t.Namespace.StartsWith("System."));
            return t.IsClass && !t.IsAbstract && !systemType && (t.Attributes & TypeAttributes.Serializable) != 0;
        }

        static object CloneValue(object v, Dictionary<Object, Object> map, int depth)
        {
            // A null field stays null in the clone, whereas Unity's serializer gives a null field
            // of a [Serializable] class type a new instance.
            if (v == null) return null;
            if (v is Object uo) return map.TryGetValue(uo, out var m) ? m : uo;
            Type t = v.GetType();
            if (t.IsValueType || v is string) return v;
            if (v is Array arr)
            {
                var copy = Array.CreateInstance(t.GetElementType(), arr.Length);
                for (int i = 0; i < arr.Length; i++) copy.SetValue(CloneValue(arr.GetValue(i), map, depth), i);
                return copy;
            }
            if (v is IList list && t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var copy = (IList)Activator.CreateInstance(t);
                foreach (var item in list) copy.Add(CloneValue(item, map, depth));
                return copy;
            }
            // Past eight nested levels the clone shares the source's instance, whereas Unity's
            // serializer stops at its depth limit of ten.
            if (depth >= 8 || !IsCloneable(t)) return v;
            object obj = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(t, true)
                : RuntimeHelpers.GetUninitializedObject(t);
            CopyFields(v, obj, t, map, depth + 1);
            return obj;
        }
    }
}
