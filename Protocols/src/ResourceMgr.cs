using UnityEngine;

/// <summary>Loads the client's resources.</summary>
public static partial class ResourceMgr
{
    /// <summary>The view file Resources/UI/path (a template to instantiate), or null.</summary>
    public static Object LoadUI(string path)
    {
        return Resources.Load("UI/" + path);
    }
}
