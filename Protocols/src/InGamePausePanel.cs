using UnityEngine;

/// <summary>
/// The pause screen of a battle (parameters: the game mode). While it is open the match clock stands
/// still; Continue closes it.
/// </summary>
public class InGamePausePanel : UIBasePanel
{
    public const string Name = "InGame/InGamePausePanel";

    public GameObject ContinueButton;

    public static bool IsOpen { get { return UIMgr.GetUI(Name) != null; } }

    public override void Init()
    {
        UIEventListener.Get(ContinueButton).onClick = go => Close();
    }
}
