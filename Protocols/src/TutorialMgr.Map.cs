/// <summary>The tutorial: while it runs, screens hold back touches and drags it does not guide.</summary>
public static partial class TutorialMgr
{
    public static bool TutorialActive;
}
