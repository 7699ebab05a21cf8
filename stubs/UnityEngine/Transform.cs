// Stand-in for the Unity engine (UnityEngine): a plain replacement so the client's scripts run without the engine. Not the engine's code.
// Transform: parent/children tree with local position, rotation and scale.
// World position = parent world position + parent world scale * localPosition (parent rotation is not applied).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Transform m_Parent;
        internal readonly List<Transform> children = new List<Transform>();
        internal Vector3 m_LocalPosition;
        internal Quaternion m_LocalRotation = Quaternion.identity;
        internal Vector3 m_LocalScale = Vector3.one;

        public Vector3 localPosition { get => m_LocalPosition; set => m_LocalPosition = value; }
        public Quaternion localRotation { get => m_LocalRotation; set => m_LocalRotation = value; }
        public Vector3 localScale { get => m_LocalScale; set => m_LocalScale = value; }

        public Vector3 position
        {
            get
            {
                if ((object)m_Parent == null) return m_LocalPosition;
                Vector3 p = m_Parent.position, s = m_Parent.WorldScale();
                return new Vector3(p.x + s.x * m_LocalPosition.x, p.y + s.y * m_LocalPosition.y, p.z + s.z * m_LocalPosition.z);
            }
            set
            {
                if ((object)m_Parent == null) { m_LocalPosition = value; return; }
                Vector3 p = m_Parent.position, s = m_Parent.WorldScale();
                m_LocalPosition = new Vector3(Div(value.x - p.x, s.x), Div(value.y - p.y, s.y), Div(value.z - p.z, s.z));
            }
        }

        public Quaternion rotation
        {
            get => (object)m_Parent == null ? m_LocalRotation : Quaternion.Mul(m_Parent.rotation, m_LocalRotation);
            set => m_LocalRotation = (object)m_Parent == null ? value : Quaternion.Mul(Quaternion.Conjugate(m_Parent.rotation), value);
        }

        // The object's blue axis (local +z) in world space.
        public Vector3 forward => Quaternion.Rotate(rotation, new Vector3(0f, 0f, 1f));

        /// <summary>
        /// World scale here multiplies the local scales axis by axis up the parent chain. Unity's
        /// lossyScale also takes parent rotation into account, so a rotated parent with unequal
        /// scales gives a different result there.
        /// </summary>
        internal Vector3 WorldScale()
        {
            if ((object)m_Parent == null) return m_LocalScale;
            Vector3 s = m_Parent.WorldScale();
            return new Vector3(s.x * m_LocalScale.x, s.y * m_LocalScale.y, s.z * m_LocalScale.z);
        }

        static float Div(float a, float b) => b == 0f ? 0f : a / b;

        public Transform parent { get => m_Parent; set => SetParent(value); }

        public void SetParent(Transform parent) => SetParentCore(parent, true, true);
        public void SetParent(Transform parent, bool worldPositionStays) => SetParentCore(parent, worldPositionStays, true);

        internal void SetParentCore(Transform newParent, bool worldPositionStays, bool notify)
        {
            if (ReferenceEquals(newParent, m_Parent)) return;
            for (var p = newParent; (object)p != null; p = p.m_Parent)
                if (ReferenceEquals(p, this)) throw new InvalidOperationException("Cannot make " + name + " a child of its own descendant.");
            Vector3 wp = position, ws = WorldScale();
            Quaternion wr = rotation;
            bool was = gameObject.activeInHierarchy;
            m_Parent?.children.Remove(this);
            m_Parent = newParent;
            newParent?.children.Add(this);
            if (worldPositionStays)
            {
                position = wp;
                rotation = wr;
                Vector3 ps = (object)newParent == null ? Vector3.one : newParent.WorldScale();
                m_LocalScale = new Vector3(Div(ws.x, ps.x), Div(ws.y, ps.y), Div(ws.z, ps.z));
            }
            if (!notify) return;
            bool now = gameObject.activeInHierarchy;
            if (was != now) { if (now) Engine.ActivateTree(gameObject); else Engine.DeactivateTree(gameObject); }
        }

        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];

        // Path of child names separated by '/', searched among inactive children too.
        public Transform Find(string path)
        {
            Transform cur = this;
            foreach (var part in path.Split('/'))
            {
                if (part.Length == 0) continue;
                Transform next = null;
                foreach (var c in cur.children) if (!c.destroyed && c.name == part) { next = c; break; }
                if ((object)next == null) return null;
                cur = next;
            }
            return cur;
        }

        public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();
    }
}
