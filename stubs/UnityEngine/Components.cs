// Stand-in for the Unity engine (UnityEngine): a plain replacement so the client's scripts run without the engine. Not the engine's code.
// Built-in components the client uses (Camera, Animation, Collider, BoxCollider, Renderer, SkinnedMeshRenderer)
// and the inspector attributes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    // There is no screen: world, screen and UI points are the same plain coordinates.
    public class Camera : Behaviour
    {
        // The first enabled Camera on an active object tagged "MainCamera".
        public static Camera main
        {
            get
            {
                foreach (var go in Engine.objects)
                {
                    if (go.tag != "MainCamera" || !go.activeInHierarchy) continue;
                    var cam = go.GetComponent<Camera>();
                    if (cam != null && cam.enabled) return cam;
                }
                return null;
            }
        }

        public Vector3 WorldToScreenPoint(Vector3 position) => position;
        public Vector3 ScreenToWorldPoint(Vector3 position) => position;
    }

    // Plays named clips (listed in clips); a clip counts as playing for clipLength seconds of frames,
    // run at its state's speed.
    public class Animation : Behaviour
    {
        public List<string> clips = new List<string>();
        public float clipLength = 1f;
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        string current;
        float elapsed;
        bool playing;

        // The state of a listed clip, or null.
        public AnimationState this[string name]
        {
            get
            {
                if (name == null || !clips.Contains(name)) return null;
                if (!states.TryGetValue(name, out var state)) states[name] = state = new AnimationState { name = name };
                return state;
            }
        }

        public bool isPlaying => playing;

        public bool Play(string animation)
        {
            if (!clips.Contains(animation))
            {
                Debug.LogWarning("The animation state " + animation + " could not be played because it couldn't be found on " + name);
                return false;
            }
            current = animation;
            elapsed = 0f;
            playing = true;
            return true;
        }

        public bool Play() => clips.Count > 0 && Play(clips[0]);
        public void CrossFade(string animation) => Play(animation);
        public bool IsPlaying(string animation) => playing && current == animation;
        public void Stop() => playing = false;

        void Update()
        {
            if (!playing) return;
            elapsed += Time.deltaTime * (this[current]?.speed ?? 1f);
            if (elapsed >= clipLength) playing = false;
        }
    }

    public class AnimationState
    {
        public string name;
        public float speed = 1f;
    }

    public class Collider : Component
    {
        [SerializeField] bool m_Enabled = true;
        public bool enabled { get => m_Enabled; set => m_Enabled = value; }
        public bool isTrigger;
    }

    public class BoxCollider : Collider { }

    public class Renderer : Component
    {
        [SerializeField] bool m_Enabled = true;
        public bool enabled { get => m_Enabled; set => m_Enabled = value; }
    }

    public class SkinnedMeshRenderer : Renderer { }
}
