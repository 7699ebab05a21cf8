/*
 * Renders one quest row of a scroll list and opens the reward panel when the row is clicked.
 * UpdateData takes the row data, stores the quest and its parent list, and sets the labels and one
 * of three visual states. It then rebuilds rewardDic from the quest's nonzero rewards and calls
 * SetReward to draw up to four reward icons. rewardDic is public, and the reward panels enumerate
 * its keys to fill their own slots; the click handler passes this cell to them.
 */
using UnityEngine;
using System.Collections.Generic;

public class MissionContent : FreeScrollViewCell
{
	public NetData.QuestData questData;

    public GameObject[] RewardIconObjs;

	public UILabel MissionNameLabel;
	public UILabel MissionContentLabel;
	public UILabel CountLabel;
	public UISprite completeIcon;
	public Transform checkMark;
	public UILabel RewardLabel;
	
	public  QuestLowData.DataInfo questInfo;

	//list update를 위하여 담아 둠
	private ListBase<MissionPanel> ListPanel;

    /// <summary>
    /// Maps each reward type on the quest to its amount, except Item, which holds the item id, and
    /// Mail, which holds the mail id.
    /// </summary>
    public Dictionary<eRewardType , uint> rewardDic = new Dictionary<eRewardType, uint>();

	private void Awake()
	{
		// The handler is registered on this cell's own object, so the sender in
		// OnClickMissionContent is this cell.
		UIEventListener.Get(gameObject).onClick = OnClickMissionContent;
	}

	public override void UpdateData(FreeCellData CellData)
	{
		MissionUIData data = CellData as MissionUIData;
		ListPanel = data.parent;

		// The cell data must be a MissionUIData whose slotdata is a NetData.QuestData.
		questData = data.slotdata as NetData.QuestData;
		QuestLowData.DataInfo questinfo = LowDataMgr.GetQuestData(questData.quest_id);
		LocaleLowData.QuestInfo questlocaleinfo = LowDataMgr.GetQuestLocale(questinfo.questId);

        MissionNameLabel.text = questlocaleinfo.questName;
        MissionContentLabel.text = questlocaleinfo.text;

		// With progress 1500 and target 2000, this shows 1,500/2,000 under a culture that groups
		// digits with commas.
		CountLabel.text = string.Format("{0}/{1}",questData.quest_progress.ToString("N0"), questinfo.flagValue02.ToString("N0"));

		// There are three states: completed, target reached but not completed, and in progress.
		// Each state picks its own tab sprite and its own reward label locale text.
		if(questData.IsComplete == true){
            CountLabel.text = LowDataMgr.GetLocale(4004).title;
            CountLabel.color = new Color(1.0f, 0.22745098039215686f, 0.0f);//FF3A00
			completeIcon.spriteName = "n_btn_tab_01";
			checkMark.gameObject.SetActive(false);
            RewardLabel.text = LowDataMgr.GetLocale(4002).title;
            RewardLabel.color = new Color(0.75686274509803925f, 0.66274509803921566f, 0.52941176470588236f, 1.0f);
		}else if(questData.quest_progress >= questinfo.flagValue02)
		{
            CountLabel.text = LowDataMgr.GetLocale(4004).title;
			CountLabel.color = new Color(1.0f,0.22745098039215686f,0.0f);//FF3A00
			completeIcon.spriteName = "n_btn_tab_03";
			checkMark.gameObject.SetActive(false);
            RewardLabel.text = LowDataMgr.GetLocale(4001).title;
            RewardLabel.color = Color.white;
		}else{

			// While the quest is in progress, a count of zero and a partial count get different
			// colours.
			if(questData.quest_progress == 0)
			{
				CountLabel.color = new Color(0.5372549019607843f, 0.35686274509803922f, 0.27450980392156865f); //896255
			}else{
				CountLabel.color = new Color(1.0f,0.796078431372549f,0.26666666666666666f);//FFCB44
			}

			completeIcon.spriteName = "n_btn_tab_02";
			checkMark.gameObject.SetActive(false);
            RewardLabel.text = LowDataMgr.GetLocale(4003).title;
            RewardLabel.color = Color.white;
		}

		// Clearing first keeps Add from throwing on keys left by an earlier UpdateData call.
		rewardDic.Clear();

		// Types are added in the fixed order Exp, Gold, Ruby, Item, Energy, GuildExp, Mail, and
		// key enumeration follows this order. With all of them present, SetReward's four-slot cap
		// shows only Exp, Gold, Ruby and Item.
		if (questinfo.rewardExp != 0) 
			rewardDic.Add (eRewardType.Exp, questinfo.rewardExp);

		if (questinfo.rewardGold != 0) 
			rewardDic.Add (eRewardType.Gold, questinfo.rewardGold);

		if (questinfo.rewardRuby != 0) 
			rewardDic.Add (eRewardType.Ruby, questinfo.rewardRuby);

		if (questinfo.rewardItem != 0) 
			rewardDic.Add (eRewardType.Item, questinfo.rewardItem);

		if (questinfo.rewardEnergy != 0) 
			rewardDic.Add (eRewardType.Energy, questinfo.rewardEnergy);

        if (questinfo.rewardGExp != 0)
            rewardDic.Add(eRewardType.GuildExp, questinfo.rewardGExp);

        if (questinfo.mailIdx != null)
        {
            if(questinfo.mailIdx.list.Count != 0)
			{
                uint mailid = 0;
                bool IsUint = uint.TryParse(questinfo.mailIdx.list[0], out mailid);
                if (IsUint)
                {
                    if (mailid != 0)
                        rewardDic.Add(MissionContent.eRewardType.Mail, mailid);
                }
			}
        }

		SetReward ();
	}

	private void OnClickMissionContent(GameObject sender)
	{
		MissionContent content = sender.GetComponent<MissionContent>();
		QuestLowData.DataInfo questinfo = LowDataMgr.GetQuestData(content.questData.quest_id);

		EventDelegate.Callback callback = null;
        // A target of zero never counts as reached here. Only when progress reaches the target
        // does the panel get true and a callback that rebuilds the parent list through
        // MissionList.SetList.
        if (questinfo.flagValue02 != 0)
        {
            if (content.questData.quest_progress >= questinfo.flagValue02)
            {
                callback = new EventDelegate.Callback(ListPanel.GetComponent<MissionList>().SetList);

                UIMgr.Open("Mission/MissionRewardPanel", new object[] { content, true, callback });
            }
            else
            {
                UIMgr.Open("Mission/MissionRewardPanel", new object[] { content, false, callback });
            }
        }
        else
        {
            UIMgr.Open("Mission/MissionRewardPanel", new object[] { content, false, callback });
        }
	}

    public enum eRewardType
    {
        Exp,        //유저 경험치
        Gold,
        Ruby,
        Item,
        Energy,     //기력
        Mail,
        GuildExp,   //길드 경험치
        Sapphire,
    }

    /// <summary>
    /// GetComponent&lt;MissionContent&gt;() returns this cell. Each RewardIconObjs entry needs
    /// ContentIcon, ContentLabel and GradeIcon children, and the array needs one entry for each
    /// shown slot, up to four.
    /// </summary>
    public void SetReward()
    {
        MissionContent content = GetComponent<MissionContent>();
        QuestLowData.DataInfo questinfo = LowDataMgr.GetQuestData(content.questData.quest_id);

        // All slots are hidden first, so a row with fewer rewards than before leaves no stale
        // slots.
        for (int i = 0; i < RewardIconObjs.Length; i++)
        {
            RewardIconObjs[i].SetActive(false);
        }

        int cnt = 0;
        foreach (eRewardType type in content.rewardDic.Keys)
        {
            if (cnt >= 4)
                break;

            RewardIconObjs[cnt].SetActive(true);
            UISprite Icon = RewardIconObjs[cnt].transform.Find("ContentIcon").GetComponent<UISprite>();
            UILabel RewardCount = RewardIconObjs[cnt].transform.Find("ContentLabel").GetComponent<UILabel>();
            UISprite GradeIcon = RewardIconObjs[cnt].transform.Find("GradeIcon").GetComponent<UISprite>();
            GradeIcon.gameObject.SetActive(false);

            if (type == eRewardType.Gold)
            {
                Icon.atlas = AtlasMgr.GetAtlases(2);
                Icon.spriteName = "n_icon_gold";
                RewardCount.text = questinfo.rewardGold.ToString("N0");
            }
            if (type == eRewardType.Exp)
            {
                Icon.atlas = AtlasMgr.GetAtlases(2);
                Icon.spriteName = "n_icon_exp_01";
                RewardCount.text = questinfo.rewardExp.ToString("N0");
            }
            if (type == eRewardType.Ruby)
            {
                Icon.atlas = AtlasMgr.GetAtlases(2);
                Icon.spriteName = "n_icon_ruby";
                RewardCount.text = questinfo.rewardRuby.ToString("N0");
            }
            if (type == eRewardType.Item)
            {
                Icon.atlas = AtlasMgr.GetAtlases(1);
                Icon.spriteName = LowDataMgr.GetEquipmentData(questinfo.rewardItem).icon;
                RewardCount.text = questinfo.rewardItemCount.ToString();
            }
            if (type == eRewardType.Energy)
            {
                Icon.atlas = AtlasMgr.GetAtlases(2);
                Icon.spriteName = "n_energy";
                RewardCount.text = questinfo.rewardEnergy.ToString("N0");
            }
            if (type == eRewardType.GuildExp)
            {
                Icon.atlas = AtlasMgr.GetAtlases(2);
                Icon.spriteName = "n_icon_exp_01";
                RewardCount.text = questinfo.rewardGExp.ToString("N0");
            }

            // Non-mail icons end at 0.9 of native size. The mail branch redoes the sizing after
            // its setter changes the sprite.
            Icon.MakePixelPerfect();
            Icon.transform.localScale = Vector3.one * 0.9f;

            if (type == eRewardType.Mail)
            {
                MailLowData.DataInfo mailInfo = LowDataMgr.GetMailData((ushort)rewardDic[type]);
                if (mailInfo != null)
                {
                    LowDataMgr.MailDataIconAndLabelSetting(mailInfo, Icon, null, RewardCount, 1.0f, GradeIcon);
                    Icon.MakePixelPerfect();
                    // Mail icons go back to native size at scale 1. rewardType 1, 2 or 8 then
                    // shrinks the icon to 0.5 and shows the grade icon, and rewardType 7 shrinks
                    // it to 0.8 when the linked item's itemType is 2, 9 or 10.
                    Icon.transform.localScale = Vector3.one;

                    if (mailInfo.rewardType == 1 || mailInfo.rewardType == 8 || mailInfo.rewardType == 2)
                    {
                        Icon.transform.localScale = Vector3.one * 0.5f;
                        GradeIcon.gameObject.SetActive(true);
                    }
                    else if (mailInfo.rewardType == 7)
                    {
                        ItemLowData.DataInfo ItemInfo = LowDataMgr.GetItemLowdata(mailInfo.itemLink);
                        if (ItemInfo.itemType == 9 || ItemInfo.itemType == 2 || ItemInfo.itemType == 10)
                        {
                            Icon.transform.localScale = Vector3.one * 0.8f;
                        }
                    }
                    else
                    {
                        GradeIcon.gameObject.SetActive(false);
                    }
                }
            }

            cnt++;
        }
    }

	public void SetQuestCnt(int _cnt)
	{
		QuestLowData.DataInfo questinfo = LowDataMgr.GetQuestData(questData.quest_id);
		// Only the text changes; the colour and state set in UpdateData stay as they were.
		CountLabel.text = string.Format("{0}/{1}",_cnt.ToString("N0"), questinfo.flagValue02.ToString("N0"));
	}
}
