/// <summary>A unit's animations, by what they show; the unit's model resource names the clip of each.</summary>
public enum eAnimName
{
    Anim_idle,
    Anim_victory,
}
