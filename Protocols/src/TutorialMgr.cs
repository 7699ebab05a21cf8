/// <summary>The tutorials' state.</summary>
public static partial class TutorialMgr
{
    /// <summary>True while a content-open tutorial (the one that leads to a newly opened content) runs.</summary>
    public static bool ContentOpenTutorial;

    /// <summary>Whether a content-open tutorial runs; with end set, it also ends here.</summary>
    public static bool ContentOpenTutorialCheck(bool end)
    {
        bool running = ContentOpenTutorial;
        if (end)
            ContentOpenTutorial = false;
        return running;
    }
}
