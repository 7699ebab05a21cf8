/// <summary>The game being played: its mode and its units.</summary>
public partial class G_GameInfo
{
    /// <summary>0 while no game mode runs (buff skills then do nothing).</summary>
    public static int GameMode;

    /// <summary>Every unit on the field; units add themselves when they wake and leave when destroyed.</summary>
    public static readonly CharacterMgr CharacterMgr = new CharacterMgr();
}
