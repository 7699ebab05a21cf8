/*
 * Builds the scrolling quest list for one tab and claims all reached quests at once. ShowList
 * stores the tab type and calls SetList. SetList has SetMissionList rebuild TQuestDic in display
 * order from the player's quests and the quest table, then adds a grid row for each entry that
 * passes the tab's filters. The claim-all button sends every claimable quest in one request; on
 * success it opens the summary panel, runs the level and next-mission checks one quest at a time,
 * and finally refreshes the village panel, if open, and this list.
 */
using UnityEngine;
using System.Collections.Generic;

public class MissionList : ListBase<MissionPanel> 
{
	public FreeScrollGrid grid;

    /// <summary>
    /// Tab type from ShowList. SetList has a filter for 1, 2 and 5, and SetMissionList matches it
    /// against each player quest's quest_type.
    /// </summary>
    private int uitype;

	List<NetData.QuestData> ClearLists = new List<NetData.QuestData>();
	//퀘스트 정렬
	Dictionary<uint, NetData.QuestData> TQuestDic = new Dictionary<uint, NetData.QuestData>();

    protected override void Init()
    {
        base.Init();
        UIEventListener.Get(parentPanel.ReceiveBtn.gameObject).onClick = OnClickAllReceiveBtn;
    }

    public override void ShowList(int type, params object[] args)
	{
        uitype = type;
        SetList();
	}

	/// <summary>
	/// Public so the reward panel callback can rebuild the list after a claim.
	/// </summary>
	public void SetList()
	{
		grid.ClearItem (true);
		Dictionary<uint, QuestLowData.DataInfo> QuestDic = LowDataMgr.GetQuestDatas();
		//전체 퀘스트 리스트
		
        SetMissionList();
		
		int count = 0;
		// Each tab walks TQuestDic in its built order and numbers rows from 0. Keys index the
		// quest table directly, so a key missing there throws KeyNotFoundException. Tab 1 takes
		// questType 1 or 3 with acceptType not 3; tabs 2 and 5 take questType 2 and 5 with
		// acceptType 3. Tutorial quests are skipped in every tab.
		if(uitype == 1)
		{
			//일반
			int index = 0;
			foreach (uint key in TQuestDic.Keys)
			{
                if (QuestDic[key].tutorial != 0 || QuestDic[key].acceptType == 3)
                    continue;

				if( LowDataMgr.GetQuestData(QuestDic[key].questId) == null)
					continue;

				if(QuestDic[key].questType == 1 || QuestDic[key].questType == 3 )
				{
					MissionUIData ItemInfo = new MissionUIData();
					ItemInfo.Index = index;
					ItemInfo.slotdata = TQuestDic[key];
					ItemInfo.parent = this;
					grid.AddItem(ItemInfo, false);
					index++;
					count++;
				}
			}
		}else if (uitype == 2)
		{
			//길마
			int guildIndex = 0;
			foreach (uint key in TQuestDic.Keys)
			{
                if (QuestDic[key].tutorial != 0 || QuestDic[key].acceptType != 3)
                    continue;

				if( LowDataMgr.GetQuestData(QuestDic[key].questId) == null)
					continue;

				if(QuestDic[key].questType == 2)
				{
					MissionUIData ItemInfo = new MissionUIData();
					ItemInfo.Index = guildIndex;
					ItemInfo.slotdata = TQuestDic[key];
					ItemInfo.parent = this;
					
					grid.AddItem(ItemInfo, false);
					guildIndex++;
					count++;
				}
			}
		}
		else if( uitype == 5 )
        {
            //길드
            int guildIndex = 0;
            foreach (uint key in TQuestDic.Keys)
            {
                if( QuestDic[key].tutorial != 0 || QuestDic[key].acceptType != 3 )
                    continue;

				if( LowDataMgr.GetQuestData(QuestDic[key].questId) == null)
					continue;
				
                if (QuestDic[key].questType == 5)
                {
                    MissionUIData ItemInfo = new MissionUIData();
                    ItemInfo.Index = guildIndex;
                    ItemInfo.slotdata = TQuestDic[key];
                    ItemInfo.parent = this;

                    grid.AddItem(ItemInfo, false);
                    guildIndex++;
                    count++;
                }
            }
        }

		parentPanel.MissionCountCheck ();

		grid.UpdateAllCellData (true);

		// The grid component stays enabled only when more than three rows were added.
		grid.enabled = count > 3;
	}

	/// <summary>
	/// TQuestDic is built in display order. First come the player's quests of this tab that reached
	/// their target but aren't complete, then those still short of it, then, for tabs 2 and 5,
	/// completed ones. Last, for tabs 2 and 5, come table quests the player doesn't have yet,
	/// sorted by array. The three passes' conditions exclude each other, so no key is added twice.
	/// </summary>
	private void SetMissionList()
	{
		Dictionary<uint, QuestLowData.DataInfo> QuestDic = LowDataMgr.GetQuestDatas();
		TQuestDic.Clear ();

		foreach (uint userkey in Immortal<NetData>.instance.QuestDic.Keys) 
		{
			uint questid = Immortal<NetData>.instance.QuestDic[userkey].quest_id;
			QuestLowData.DataInfo questinfo = LowDataMgr.GetQuestData(questid);
			if(questinfo == null){
				continue;
			}

            // Example: with target 10, a quest at progress 10 that isn't complete lands here at
            // the top, while progress 4 lands in the next pass.
            if (Immortal<NetData>.instance.QuestDic[userkey].quest_progress >= questinfo.flagValue02
                 && !Immortal<NetData>.instance.QuestDic[userkey].IsComplete
                 && Immortal<NetData>.instance.QuestDic[userkey].quest_type == uitype)
            {
                TQuestDic.Add(userkey, Immortal<NetData>.instance.QuestDic[userkey]);
            }
		}

		foreach (uint userkey in Immortal<NetData>.instance.QuestDic.Keys) 
		{
			uint questid = Immortal<NetData>.instance.QuestDic[userkey].quest_id;
			QuestLowData.DataInfo questinfo = LowDataMgr.GetQuestData(questid);
			if(questinfo == null){
				continue;
			}
			
			if(Immortal<NetData>.instance.QuestDic[userkey].quest_progress < questinfo.flagValue02
			   && !Immortal<NetData>.instance.QuestDic[userkey].IsComplete
			   && Immortal<NetData>.instance.QuestDic[userkey].quest_type == uitype)
			{
				TQuestDic.Add(userkey,Immortal<NetData>.instance.QuestDic[userkey]);
			}
		}

		if(uitype == 2 || uitype == 5)
		{
			foreach (uint userkey in Immortal<NetData>.instance.QuestDic.Keys) 
			{
				uint questid = Immortal<NetData>.instance.QuestDic[userkey].quest_id;
				QuestLowData.DataInfo questinfo = LowDataMgr.GetQuestData(questid);
				if(questinfo == null){
					continue;
				}
				
				if(Immortal<NetData>.instance.QuestDic[userkey].quest_progress >= questinfo.flagValue02
				   && Immortal<NetData>.instance.QuestDic[userkey].IsComplete
				    && Immortal<NetData>.instance.QuestDic[userkey].quest_type == uitype)
				{
					TQuestDic.Add(userkey,Immortal<NetData>.instance.QuestDic[userkey]);
				}
			}
		
		}

        List<NetData.QuestData> AcceptQuest = new List<NetData.QuestData>();

		//퀘스트 제일 아래 올라가게
		ClearLists.Clear ();
		// The account level, derived from total account experience, gates the acceptType 3 quests
		// below.
		byte AccountLevel =  DataManager.GetAccountLevel(Immortal<NetData>.instance.userInfo.account_exp);

		if( uitype == 1 )
		{
			foreach (uint key in QuestDic.Keys) 
			{
				QuestLowData.DataInfo questinfo = QuestDic[key];
				
				if(QuestTargetCheck( questinfo ,AccountLevel) && Immortal<NetData>.instance.QuestDic.ContainsKey(key) )
				{}
				if(Immortal<NetData>.instance.QuestDic.ContainsKey(key) 
				   && Immortal<NetData>.instance.QuestDic[key].IsComplete){
					
					if(MissionManager.DayCheck(questinfo) == false)
					{
						continue;
					}

                    NetData.QuestData questData = new NetData.QuestData();
                    questData.quest_id = questinfo.questId;
                    questData.quest_progress = Immortal<NetData>.instance.QuestDic[key].quest_progress;
                    questData.quest_type = questinfo.questType;
                    questData.quest_complete_dt = Immortal<NetData>.instance.QuestDic[key].quest_complete_dt;
                    questData.array = questinfo.array;
                    questData.is_complete = Immortal<NetData>.instance.QuestDic[key].is_complete;
					ClearLists.Add(questData);
				}
			}
		}else if( uitype == 2 || uitype == 5)
		{
			foreach (uint key in QuestDic.Keys) 
			{
				QuestLowData.DataInfo questinfo = QuestDic[key];

				if(questinfo.acceptType != 3){
					continue;
				}
				// Quests whose acceptValue is above the account level are skipped; acceptValue 12
				// at level 10 is left out.
				if(questinfo.acceptValue > AccountLevel)
				{
					continue;
				}else{

					if(MissionManager.DayCheck(questinfo) == false)
					{
						continue;
					}

					// Quests the player doesn't have yet become placeholder entries with progress
					// 0 and not complete, so they appear in the list before being accepted.
					if(!Immortal<NetData>.instance.QuestDic.ContainsKey(key)){
                        NetData.QuestData questData = new NetData.QuestData();
                        questData.quest_id = questinfo.questId;
                        questData.quest_progress = 0;
                        questData.quest_type = questinfo.questType;
                        questData.quest_complete_dt = 1000;
                        questData.array = questinfo.array;
                        questData.is_complete = 0;
						
						AcceptQuest.Add(questData);
						continue;
					}else{
                        NetData.QuestData questData = new NetData.QuestData();
                        questData.quest_id = questinfo.questId;
                        questData.quest_progress = Immortal<NetData>.instance.QuestDic[key].quest_progress;
                        questData.quest_type = questinfo.questType;
                        questData.quest_complete_dt = Immortal<NetData>.instance.QuestDic[key].quest_complete_dt;
                        questData.array = questinfo.array;
                        questData.is_complete = Immortal<NetData>.instance.QuestDic[key].is_complete;

                        ClearLists.Add(questData);
					}
				}
			}
		}

        // The ContainsKey check skips any id already keyed, which relies on the player's quest
        // keys being quest ids.
        AcceptQuest.Sort(delegate(NetData.QuestData tmp1, NetData.QuestData tmp2)
        {
            return tmp1.array.CompareTo(tmp2.array);
        });

        foreach (NetData.QuestData _questData in AcceptQuest)
		{
			if(TQuestDic.ContainsKey(_questData.quest_id) == false)
			{
				TQuestDic.Add(_questData.quest_id, _questData);
			}
		}
	}



	private bool QuestTargetCheck(QuestLowData.DataInfo questinfo ,byte AccountLevel )
	{
		// && binds tighter than ||, so this is (acceptType 1 and level reached) or (acceptType 2
		// and quest acceptValue held and complete). Either case still needs DayCheck to pass.
		if(questinfo.acceptType == 1 && questinfo.acceptValue <= AccountLevel ||
			questinfo.acceptType == 2 && Immortal<NetData>.instance.QuestDic.ContainsKey(questinfo.acceptValue) && Immortal<NetData>.instance.QuestDic[questinfo.acceptValue].IsComplete)
		{
			if( MissionManager.DayCheck(questinfo) ){
				return true;
			}
		}

		return false;
	}


	private void OnClickAllReceiveBtn(GameObject sender)
	{
		// Collects quests that reached their target and aren't complete, skipping tutorial quests
		// and those failing DayCheck. Outside guild mode, questType 1 or 2 counts; in guild mode,
		// only questType 5 does.
		List<uint> questList = new List<uint>();

		foreach (uint UserKey in Immortal<NetData>.instance.QuestDic.Keys) 
		{
			uint questid = Immortal<NetData>.instance.QuestDic[UserKey].quest_id;
			QuestLowData.DataInfo questinfo = LowDataMgr.GetQuestData(questid);
			if(questinfo == null){
				continue;
			}

            if (questinfo.tutorial != 0)
                continue;

			if(MissionManager.DayCheck(questinfo) == false)
			{
				continue;
			}

            if(parentPanel.isGuildMission == false && (questinfo.questType == 1 || questinfo.questType == 2)
                || parentPanel.isGuildMission == true && questinfo.questType == 5)
            {
                if (Immortal<NetData>.instance.QuestDic[UserKey].quest_progress >= questinfo.flagValue02
                    && Immortal<NetData>.instance.QuestDic[UserKey].IsComplete == false)
                {
                    questList.Add(Immortal<NetData>.instance.QuestDic[UserKey].quest_id);
                }
            }
        }

		// With nothing to claim, an error popup is shown and no request is sent.
		if (questList.Count == 0) {
            StartCoroutine(UIHelper.ErrPopup(LowDataMgr.GetLocale(130216).desc, () =>
            {
            }));
			return;
		}

		// The level before the request is kept, so the summary panel gets the level-up action only
		// if UserLevel rose.
		uint prevLv = (uint)Immortal<NetData>.instance.UserLevel;

		System.Action LvUpAction = () => {
			UIMgr.Open ("Popup/LevelupPanel");
		};

		Singleton<WebSender>.instance.P_QUEST_CLEARS(questList, (response) =>
		{
			// A nonzero ecode ends the handler with no panel or refresh.
			if((string)response["ecode"] != "0")
            {
                return;
            }

			// The summary panel gets its own copy because NextQuestCheck removes entries from
			// questList as it goes.
			List<uint> parList = new List<uint>();
			for (int i=0; i<questList.Count; i++)
			{
				parList.Add(questList[i]);
			}

            UIMgr.Open("Mission/MissionAllReceivePanel", new object[] { parList, prevLv < (uint)Immortal<NetData>.instance.UserLevel ? LvUpAction : null });
            // These steps run in sequence: the account level check, a next-mission check per
            // claimed quest, the quest update, then the village refresh and SetList.
            MissionManager.AccountLevelQuestCheck(DataManager.GetAccountLevel(Immortal<NetData>.instance.userInfo.account_exp), (json) =>
            {
                NextQuestCheck(questList, () =>
                {
                    Immortal<MissionManager>.instance.AddQuestUpdate(() =>
                    {
                        UnityEngine.GameObject obj = UIMgr.GetUI("VillagePanel");
                        if (obj != null)
                        {
                            obj.GetComponent<VillagePanel>().MissionUIRefresh();
                        }
                        SetList();
                    });
                });
            });
        });
	}

    /// <summary>
    /// Handles the list head and recurses from its callback, so the checks never overlap, and it
    /// empties the list along the way. Example: three ids make three NextMissionCheck calls in
    /// order, then CB runs once.
    /// </summary>
    private void NextQuestCheck(List<uint> questList, System.Action CB)
    {
        if (questList.Count == 0)
        {
            CB();
            return;
        }

        MissionManager.NextMissionCheck(questList[0], () =>
        {
            if (questList.Count > 0)
                questList.RemoveAt(0);
            NextQuestCheck(questList, CB);
        });
    }
}
