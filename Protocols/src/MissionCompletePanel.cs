/*
 * Shows a finished quest's name, text and up to four reward slots in a panel that either button
 * closes. Init finds the four icon and label pairs under the reward container, hides them and
 * wires both buttons to Close. LateInit then reads a MissionContent and a quest id from the panel
 * parameters and fills the slots in the order of the content's reward keys, taking each amount
 * from the quest table rather than from the dictionary values.
 */
using UnityEngine;
using System.Collections.Generic;

public class MissionCompletePanel : UIBasePanel
{
	private MissionContent content;

	private UIButton CloseBtn;
	private UIButton ConfirmBtn;

	public UILabel titleLabel;
	public UILabel ContentLabel;

	private UISprite[] RewardIcon = new UISprite[4];
	private UILabel[] RewardLabel = new UILabel[4];

	public override void Init()
	{
		base.Init();

		//Missions Rewards
		Transform RewardContainer = Find<Transform>("MissionRewardContent");
		// Slot index is the child name's number minus one, so ContentIcon1 is slot 0; LateInit
		// fills slots from index 0 upward.
		RewardIcon[0] = Find<UISprite>(RewardContainer, "ContentIcon1");
		RewardIcon[1] = Find<UISprite>(RewardContainer, "ContentIcon2");
		RewardIcon[2] = Find<UISprite>(RewardContainer, "ContentIcon3");
		RewardIcon[3] = Find<UISprite>(RewardContainer, "ContentIcon4");

		RewardLabel[0] = Find<UILabel>(RewardContainer, "ContentLabel1");
		RewardLabel[1] = Find<UILabel>(RewardContainer, "ContentLabel2");
		RewardLabel[2] = Find<UILabel>(RewardContainer, "ContentLabel3");
		RewardLabel[3] = Find<UILabel>(RewardContainer, "ContentLabel4");

		ConfirmBtn = Find<UIButton>("ConfirmBtn");
		CloseBtn = Find<UIButton>("PanelCloseBtn");

		// All four slots start hidden, and LateInit turns on one slot per shown reward type, so quests
		// with fewer rewards leave the rest hidden.
		for(int i = 0 ; i < RewardIcon.Length; i++)
		{
			RewardIcon[i].gameObject.SetActive(false);
		}

		for(int j =0 ; j<RewardLabel.Length;j++)
		{
			RewardLabel[j].gameObject.SetActive(false);
		}

		// Both buttons only close the panel; nothing is claimed here.
		UIEventListener.Get(CloseBtn.gameObject).onClick = delegate(GameObject sender)
		{
			Close();
		};

		UIEventListener.Get(ConfirmBtn.gameObject).onClick = delegate(GameObject sender)
		{
			Close();
		};
	}

	public override void LateInit()
	{
		base.LateInit();

		// LateInit reads the slot arrays that Init filled. parameters[1] must be a boxed uint,
		// because unboxing a boxed int as uint throws InvalidCastException.
		content = parameters[0] as MissionContent;
		uint questid = (uint)parameters[1];
        Dictionary<MissionContent.eRewardType , uint> RewardDic = content.rewardDic;

		QuestLowData.DataInfo questinfo = LowDataMgr.GetQuestData(questid);
        LocaleLowData.QuestInfo questlocaleinfo = LowDataMgr.GetQuestLocale(questid);

        titleLabel.text = questlocaleinfo.questName;
        ContentLabel.text = questlocaleinfo.text;

		int i = 0;
		foreach(MissionContent.eRewardType type in RewardDic.Keys)
		{
			if (i >= RewardIcon.Length)
				break;

			RewardIcon[i].gameObject.SetActive(true);
			RewardLabel[i].gameObject.SetActive(true);

			// Only Gold, Exp, Ruby and Item get a slot. For Item, the icon comes from the item
			// table entry for rewardItem and the label shows rewardItemCount. Example: keys Exp,
			// Gold, Energy put Exp in slot 0 and Gold in slot 1, and leave slot 2 hidden.
			switch(type)
			{
			case MissionContent.eRewardType.Gold:
				RewardIcon[i].spriteName = "n_icon_gold";
				RewardLabel[i].text = questinfo.rewardGold.ToString();
				break;
			case MissionContent.eRewardType.Exp:
				RewardIcon[i].spriteName = "n_icon_plus_01";
				RewardLabel[i].text = questinfo.rewardExp.ToString();
				break;
			case MissionContent.eRewardType.Ruby:
				RewardIcon[i].spriteName = "n_icon_ruby";
				RewardLabel[i].text = questinfo.rewardRuby.ToString();
				break;
			case MissionContent.eRewardType.Item:
				RewardIcon[i].spriteName = LowDataMgr.GetItemLowdata(questinfo.rewardItem).icon;
				RewardLabel[i].text = questinfo.rewardItemCount.ToString();
				break;
			default:
				// Types with no icon or amount here get no slot.
				RewardIcon[i].gameObject.SetActive(false);
				RewardLabel[i].gameObject.SetActive(false);
				// continue skips the i++ below, so the next shown type reuses this slot index.
				continue;
			}

			RewardIcon[i].MakePixelPerfect();

			i++;
		}
	}
	
}
