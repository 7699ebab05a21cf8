// Stand-in for the Unity engine (UnityEngine): a plain replacement so the client's scripts run without the engine. Not the engine's code.
// GameObject: a named node holding a Transform and components; can be active or not.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool m_Active = true;
        // A template is a tree loaded by Resources.Load: never active, never runs scripts; Instantiate it to get a live tree.
        internal bool isTemplate;
        readonly Transform m_Transform;

        /// <summary>
        /// This stub stores any int as the layer, whereas Unity accepts only layers 0 to 31 and
        /// logs an error for any other value.
        /// </summary>
        public int layer { get; set; }
        /// <summary>
        /// This stub accepts any string as the tag, whereas Unity's tag setter throws for a tag
        /// that is not defined in the project's tag list.
        /// </summary>
        public string tag { get; set; } = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false, true) { }

        internal GameObject(string name, bool template, bool register)
        {
            this.name = name;
            isTemplate = template;
            m_Transform = new Transform { m_GameObject = this };
            components.Add(m_Transform);
            if (register) Engine.Register(this);
        }

        public Transform transform => m_Transform;
        public GameObject gameObject => this;
        public bool activeSelf => m_Active;

        public bool activeInHierarchy
        {
            get
            {
                if (destroyed || isTemplate || !m_Active) return false;
                var p = m_Transform.m_Parent;
                return (object)p == null || p.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (m_Active == value) return;
            bool was = activeInHierarchy;
            m_Active = value;
            bool now = activeInHierarchy;
            if (was == now) return;
            if (now) Engine.ActivateTree(this); else Engine.DeactivateTree(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            if (!typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract || componentType == typeof(Transform))
                throw new ArgumentException("Cannot add component of type " + componentType.Name);
            var c = (Component)Activator.CreateInstance(componentType, true);
            c.m_GameObject = this;
            components.Add(c);
            if (c is Behaviour b && activeInHierarchy) Engine.EnableBehaviour(b);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (var c in components) if (!c.destroyed && c is T t) return t;
            return default;
        }

        public T[] GetComponents<T>()
        {
            var list = new List<T>();
            foreach (var c in components) if (!c.destroyed && c is T t) list.Add(t);
            return list.ToArray();
        }

        public Component GetComponent(Type type)
        {
            foreach (var c in components) if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            var list = new List<GameObject>();
            CollectSubtree(list, includeInactive);
            foreach (var g in list)
            {
                var c = g.GetComponent<T>();
                if (c != null) return c;
            }
            return default;
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var list = new List<GameObject>();
            CollectSubtree(list, includeInactive);
            var result = new List<T>();
            foreach (var g in list)
                foreach (var c in g.components)
                    if (!c.destroyed && c is T t) result.Add(t);
            return result.ToArray();
        }

        // Pre-order list of this object and its descendants (only active ones unless includeInactive).
        internal void CollectSubtree(List<GameObject> list, bool includeInactive)
        {
            if (destroyed || (!includeInactive && !activeInHierarchy)) return;
            list.Add(this);
            foreach (var child in m_Transform.children) child.gameObject.CollectSubtree(list, includeInactive);
        }
    }
}
