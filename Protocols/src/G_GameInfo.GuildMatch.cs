/// <summary>The game being played as a scene object: the game info that last woke is the current one.</summary>
public partial class G_GameInfo
{
    /// <summary>The current game; null while none runs.</summary>
    public static G_GameInfo _GameInfo;

    public static G_GameInfo GameInfo { get { return _GameInfo; } }

    /// <summary>True once the game is over.</summary>
    public bool isEnd;

    protected virtual void Awake()
    {
        _GameInfo = this;
    }

    protected virtual void OnDestroy()
    {
        if (_GameInfo == this)
            _GameInfo = null;
    }
}
