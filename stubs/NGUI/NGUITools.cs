// Stand-in for the NGUI toolkit: a small working replacement of the UI members the client's scripts call. Not NGUI's code.
// NGUITools: the helpers the client calls.
using UnityEngine;

public static class NGUITools
{
    // A clone of prefab under parent, at local zero / identity / unit scale, on the parent's layer.
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        var go = Object.Instantiate(prefab, parent != null ? parent.transform : null);
        var t = go.transform;
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;
        if (parent != null) go.layer = parent.layer;
        return go;
    }

    // Sets the layer of go and all its descendants.
    public static void SetLayer(GameObject go, int layer)
    {
        if (go == null) return;
        go.layer = layer;
        foreach (Transform child in go.transform) SetLayer(child.gameObject, layer);
    }

    // Sets the layer of every descendant of t (not t itself).
    public static void SetChildLayer(Transform t, int layer)
    {
        foreach (Transform child in t)
        {
            child.gameObject.layer = layer;
            SetChildLayer(child, layer);
        }
    }
}
