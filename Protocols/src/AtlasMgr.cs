using System.Collections.Generic;
using UnityEngine;

/// <summary>The UI atlases sprites are drawn from, by number (1: item and equipment icons, 2: common icons).</summary>
public partial class AtlasMgr : Immortal<AtlasMgr>
{
    readonly Dictionary<int, UIAtlas> atlases = new Dictionary<int, UIAtlas>();

    /// <summary>Atlas number index, made on first use.</summary>
    public static UIAtlas GetAtlases(int index)
    {
        UIAtlas atlas;
        if (!instance.atlases.TryGetValue(index, out atlas) || atlas == null)
        {
            atlas = new GameObject("Atlas" + index).AddComponent<UIAtlas>();
            instance.atlases[index] = atlas;
        }
        return atlas;
    }
}
