/*
 * Pops up a message with up to four reward slots for a mission, then fades out and destroys
 * itself. Init fills the slots from the mission's reward keys, lays them out by count through
 * SetRewardPos and resets the timer that Update reads. Update waits one second, lowers the UIPanel
 * alpha and destroys the object once it reaches zero. The optional callBackLevelup runs once,
 * right after the destroy call.
 */
using UnityEngine;
using System.Collections.Generic;

public class MissionConfirmPanel : MonoBehaviour 
{
	private MissionContent content;

	public UILabel guideLbl;
    public UILabel AddRewardLabel;

	public UISprite[] RewardIcon = new UISprite[4];
	public UILabel[] RewardLabel = new UILabel[4];

    /// <summary>
    /// Starting x offsets indexed by reward count minus one: one reward starts at -50, two at -80,
    /// three at -160 and four at -220.
    /// </summary>
    private List<float> RewardPositionList = new List<float>(4) { -50.0f, -80.0f, -160.0f, -220.0f };

	private float time;

	public System.Action callBackLevelup = null;

	public void Init (string Message, MissionContent mission)
	{
		guideLbl.text = Message;
		content = mission;
		QuestLowData.DataInfo questinfo = LowDataMgr.GetQuestData (content.questData.quest_id);

		for (int k = 0; k < RewardIcon.Length; k++) 
		{
			RewardIcon [k].gameObject.SetActive (false);
		}

		for (int j = 0; j < RewardLabel.Length; j++) 
		{
			RewardLabel [j].gameObject.SetActive (false);
		}

        AddRewardLabel.gameObject.SetActive(false);

		int i = 0;
		// Slots are filled in key order, and keys past the fourth are dropped. Each branch sets
		// the atlas before the sprite name, so the name is looked up in that atlas.
		foreach (MissionContent.eRewardType type in content.rewardDic.Keys) 
		{
			if (i >= RewardIcon.Length)
				break;

			RewardIcon [i].gameObject.SetActive (true);
			RewardLabel [i].gameObject.SetActive (true);

            if (type == MissionContent.eRewardType.Gold) {
				RewardIcon[i].atlas = AtlasMgr.GetAtlases(2);
                RewardIcon [i].spriteName = "n_icon_gold";
                RewardLabel [i].text = questinfo.rewardGold.ToString();
            }
            if (type == MissionContent.eRewardType.Exp) {
				RewardIcon[i].atlas = AtlasMgr.GetAtlases(2);
                RewardIcon [i].spriteName = "n_icon_exp_01";
                RewardLabel [i].text = questinfo.rewardExp.ToString();
            }
            if (type == MissionContent.eRewardType.Ruby) {
				RewardIcon[i].atlas = AtlasMgr.GetAtlases(2);
                RewardIcon [i].spriteName = "n_icon_ruby";
                RewardLabel [i].text = questinfo.rewardRuby.ToString();
            }
            if (type == MissionContent.eRewardType.Item) {
				RewardIcon[i].atlas = AtlasMgr.GetAtlases(1);
				RewardIcon[i].spriteName = LowDataMgr.GetEquipmentData(questinfo.rewardItem).icon;
				RewardLabel[i].text = questinfo.rewardItemCount.ToString();
            }
            if (type == MissionContent.eRewardType.Energy) {
				RewardIcon[i].atlas = AtlasMgr.GetAtlases(2);
                RewardIcon[i].spriteName = "n_energy";
                RewardLabel[i].text = questinfo.rewardEnergy.ToString();
            }
            if( type == MissionContent.eRewardType.GuildExp ){
                RewardIcon[i].atlas = AtlasMgr.GetAtlases(2);
                RewardIcon[i].spriteName = "n_icon_exp_01";
                RewardLabel[i].text = questinfo.rewardGExp.ToString("N0");
            }
            // Only the first mailIdx entry is read, and it is shown only if it parses as a nonzero
            // uint with mail data behind it. The setter fills this slot's icon and label as well
            // as AddRewardLabel, whose text is then wrapped in the locale 4101 format string.
            if (type == MissionContent.eRewardType.Mail)
            {
                uint mailid = 0;
                bool IsUint = uint.TryParse(questinfo.mailIdx.list[0], out mailid);
                if (IsUint)
                {
                    if (mailid != 0)
                    {
                        MailLowData.DataInfo MailData = LowDataMgr.GetMailData((ushort)mailid);
                        if (MailData != null)
                        {
                            LowDataMgr.MailDataIconAndLabelSetting(MailData, RewardIcon[i], AddRewardLabel, RewardLabel[i]);
                            AddRewardLabel.gameObject.SetActive(true);
                            AddRewardLabel.text = string.Format(LowDataMgr.GetLocale(4101).desc, AddRewardLabel.text);
                        }
                    }
                }
            }

			// MakePixelPerfect resets the sprite to its native size, so the 0.8 scale applies to
			// that size.
			RewardIcon [i].MakePixelPerfect ();
			RewardIcon [i].transform.localScale = Vector3.one * 0.8f;

			i++;
		}
		time = 0.0f;
		// The layout is chosen from the reward count, not from the number of slots filled.
		SetRewardPos (content.rewardDic.Count);
	}

	//보상 갯수에 따라 UI구성이 달라짐
	private void SetRewardPos(int iCnt)
	{
		// Needs iCnt of at least 1, since the start offset is read at index iCnt - 1. Example:
		// three rewards put the icons at x = -160, -30 and 100, each 130 apart.
		if (iCnt > 4) {
			iCnt = 4;
		}

		float startPos = RewardPositionList [iCnt - 1];
		float addPos = 130.0f;

		for (int i = 0; i < iCnt; i++) 
		{
			RewardIcon[i].transform.localPosition = new Vector3(startPos + (addPos * i) , 0,0);
		}
	}

	private void Update()
	{
		// At 3 alpha per second, a fully opaque panel reaches zero about a third of a second after
		// the one-second wait.
		if( time > 1.0f)
		{
			this.gameObject.GetComponent<UIPanel>().alpha -= Time.deltaTime* 3.0f;
			if( this.gameObject.GetComponent<UIPanel>().alpha <= 0.0f )
			{
				GameObject.Destroy(this.gameObject);

				// The callback is cleared after it runs, so it fires only once.
				if (callBackLevelup != null) 
				{
					callBackLevelup();
					callBackLevelup = null;
				}
			}
		}
		else 
		{
			time += Time.deltaTime;
		}
	}
}
