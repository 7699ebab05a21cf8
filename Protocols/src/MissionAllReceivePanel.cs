using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The receive-all result: how many missions were received, and their names. parameters: the
/// quest ids (List&lt;uint&gt;) and the level-up action (System.Action, or null), which Confirm
/// runs after closing the screen.
/// </summary>
public class MissionAllReceivePanel : UIBasePanel
{
    public UILabel MsgLabel;
    public UILabel ListLabel;
    public GameObject ConfirmBtn;

    System.Action levelUp;

    public override void Init()
    {
        base.Init();
        UIEventListener.Get(ConfirmBtn).onClick = sender =>
        {
            Close();
            if (levelUp != null)
                levelUp();
        };
    }

    public override void LateInit()
    {
        base.LateInit();
        List<uint> quests = (List<uint>)parameters[0];
        levelUp = parameters[1] as System.Action;
        MsgLabel.text = string.Format(LowDataMgr.GetLocale(4102).desc, quests.Count);
        ListLabel.text = string.Join("\n", quests.ConvertAll(id => LowDataMgr.GetQuestLocale(id).questName));
    }
}
