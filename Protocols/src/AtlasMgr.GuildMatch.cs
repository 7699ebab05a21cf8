/// <summary>The unit icon atlas (number 3).</summary>
public partial class AtlasMgr
{
    public const int UnitAtlas = 3;

    /// <summary>Draws the unit icon on sprite from the unit icon atlas.</summary>
    public void SetUnitTex(UISprite sprite, string icon)
    {
        sprite.atlas = GetAtlases(UnitAtlas);
        sprite.spriteName = icon;
    }
}
