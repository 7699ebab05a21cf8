using UnityEngine;

public static class TransformExtensions
{
    /// <summary>
    /// The object named names[0] among trn, then its descendant named names[1], and so on; null
    /// when one is missing.
    /// </summary>
    public static GameObject FindElement(this Transform[] trn, params string[] names)
    {
        Transform found = null;
        foreach (Transform t in trn)
        {
            if (t.name == names[0])
            {
                found = t;
                break;
            }
        }
        for (int i = 1; i < names.Length && found != null; i++)
            found = FindDescendant(found, names[i]);
        return found == null ? null : found.gameObject;
    }

    static Transform FindDescendant(Transform parent, string name)
    {
        foreach (Transform child in parent)
        {
            if (child.name == name)
                return child;
            Transform t = FindDescendant(child, name);
            if (t != null)
                return t;
        }
        return null;
    }
}
