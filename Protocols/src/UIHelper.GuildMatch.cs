using UnityEngine;

/// <summary>Helpers the guild match screens use.</summary>
public static partial class UIHelper
{
    /// <summary>Shows spriteName on sprite, scaled by scale.</summary>
    public static void ChangeSprite(UISprite sprite, string spriteName, float scale)
    {
        sprite.spriteName = spriteName;
        sprite.transform.localScale = Vector3.one * scale;
    }
}
