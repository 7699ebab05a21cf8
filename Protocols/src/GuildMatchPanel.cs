/*
 * Drives the in-battle HUD of a three-round team match for both sides: unit cards, per-unit and
 * team HP bars, the timer and the round win icons. Init sorts each side's units into rounds
 * (UnitDic). LateInit then builds the cards and records each card's HP slider in UnitSlider in the
 * same order. SetTeamGroup picks the round on screen. Update reads only the current round's
 * entries from these two parallel maps, and until the cards exist the key checks in HpSliderUpdate
 * skip the work.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class GuildMatchPanel : UIBasePanel {

	public UISprite MsgSkillIcon;
	public UILabel TimeLabel;

	public UILabel MyName;
	public UILabel TargetName;

	public GameObject EvasionButton;
	public GameObject ChattingButton;
	public GameObject pauseButton;

	public UISprite EvasionButtonCoolTime;
    public UISprite MyAllHpSprite;
    public UISprite TargetAllHpSprite;

    public GameObject TimePanel;

    public float EvasionTime;

	public GameObject BackPanel;
    public GameObject[] MyTeamGroups;
	public GameObject[] EnemyTeamGroups;

	public GameObject[] MyUnitCards;
	public GameObject[] EnemyUnitCards;

	public UISprite[] MyUnitIcons;
	public UISprite[] EnemyUnitIcons;
	public UISprite[] MyUnitGrades;
	public UISprite[] EnemyUnitGrades;
	public UISprite[] MyUnitBlinds;
	public UISprite[] EnemyUnitBlinds;
	
	public UILabel[] MyUnitNames;
	public UILabel[] EnemyUnitNames;
	public UILabel[] MyUnitLvs;
	public UILabel[] EnemyUnitLvs;

	public UISlider[] MyUnitSliders;
	public UISlider[] EnemyUnitSliders;

	public UISprite[] MyWinIcons;
	public UISprite[] EnemyWinIcons;

	enum groupsT { r1 = 0, r2, r3 }
	enum unitsT { r1_0 = 0, r1_1, r1_2, r2_0, r2_1, r2_2, r3_0, r3_1, r3_2 }
	/// <summary>
	/// Maps team id (myTID or enemyTID) to round index to that round's units, in the order the
	/// controller lists them; HpSliderUpdate reads it in step with UnitSlider.
	/// </summary>
	public Dictionary<byte, Dictionary<byte, List<Unit>>> UnitDic =
		new Dictionary<byte, Dictionary<byte, List<Unit>>>();
	/// <summary>
	/// Has the same keys as UnitDic and is filled by CardSetting; the i-th slider of a round
	/// belongs to the i-th unit of that round because both lists are appended in the same order.
	/// </summary>
	private Dictionary<byte, Dictionary<byte, List<UISlider>>> 
		UnitSlider = new Dictionary<byte, Dictionary<byte, List<UISlider>>>();

	private Vector3[] MyteamGroupPos = new Vector3[3];
	private Vector3[] EnemyTeamGroupPos = new Vector3[3];

	private GuildMatchGameInfo gameinfo;
	private PlayerController playerctlr;
	private PlayerController enemyctlr;

	/// <summary>
	/// Countdown that rewrites the timer label only every 0.2 seconds rather than every frame.
	/// </summary>
	float timeUpdateDelay = 0.2f;
	/// <summary>
	/// Round whose HP bars Update refreshes; only SetTeamGroup sets it, and it starts at 0.
	/// </summary>
	byte nowRound;

	/// <summary>
	/// Team keys for UnitDic and UnitSlider, also used to choose between the My* and Enemy* widget
	/// arrays.
	/// </summary>
	const byte myTID = 0;
	const byte enemyTID = 1;
	
	
	public override void Init() {
		UIEventListener.Get(pauseButton).onClick = OnClickPause;
        UIEventListener.Get(ChattingButton).onClick = (GameObject obj) => {
            Immortal<UIMgr>.instance.OpenChattingPanel(true, null, ChattingPanel.UIChatType.All);
        };
		
		for (int i = 0; i < 3; i++) {
			MyteamGroupPos[i] = MyTeamGroups[i].transform.localPosition;
			EnemyTeamGroupPos[i] = EnemyTeamGroups[i].transform.localPosition;
		}

		// Both sides start with no round wins shown; WinCountUpdate turns the icons on later.
		for (int i = 0; i < 2; i++) {
			MyWinIcons[i].enabled = false;
			EnemyWinIcons[i].enabled = false;
		}
		
		gameinfo = G_GameInfo._GameInfo as GuildMatchGameInfo;
		
		playerctlr = gameinfo.GetPlayerController();
		enemyctlr = gameinfo.GetEnemyPlayerController();
		// Units are sorted into rounds here, before LateInit builds cards from UnitDic.
		SetUnitList(myTID, playerctlr);
		SetUnitList(enemyTID, enemyctlr);
	}

	/// <summary>
	/// Shows only the groups whose index equals round and stores it for HP updates; round 1, for
	/// example, shows the second group on each side.
	/// </summary>
	public void SetTeamGroup(int round) {
		nowRound = (byte)round;

		// 조작 유닛의 라운드만 랜더링해주고 나머지는 비활성화
		for (int i = 0; i < MyTeamGroups.Length; i++) {
			MyTeamGroups[i].SetActive(round == i);
		}
		for (int i = 0; i < EnemyTeamGroups.Length; i++) {
			EnemyTeamGroups[i].SetActive(round == i);
		}
	}
	/// <summary>
	/// Adds each unit under its round; calling it twice for a team appends the units again rather
	/// than replacing them.
	/// </summary>
	public void SetUnitList(byte team, PlayerController ctlr) {
		if (!UnitDic.ContainsKey(team)) {
			UnitDic.Add(team, new Dictionary<byte, List<Unit>>());
		}
		for (int i = 0; i < ctlr.Units.Count; i++) {
			byte tRound = team == myTID ? GetRoundByMyUnit(ctlr.Units[i])
				: GetRoundByTargetUnit(ctlr.Units[i]);
			if (!UnitDic[team].ContainsKey(tRound)) {
				UnitDic[team].Add(tRound, new List<Unit>());
			}
			UnitDic[team][tRound].Add(ctlr.Units[i]);
		}
	}
	/// <summary>
	/// Reads the player's deck list in blocks of three, so a match at index i gives round i / 3:
	/// index 4 gives 1 and index 8 gives 2. A unit not in the list falls into round 0.
	/// </summary>
	byte GetRoundByMyUnit(Pc pc) {
		for (int i = 0; i < Immortal<NetData>.instance.GuildDeckList.Count; i++) {
			if (Immortal<NetData>.instance.GuildDeckList[i] == pc.Pc_Gsn) {
				return (byte) (i / 3);
			}
		}
		return 0;
	}
	/// <summary>
	/// Checks the enemy defense deck's nine slots in blocks of three: slots 1 to 3 give round 0, 4
	/// to 6 round 1 and 7 to 9 round 2. A unit in none of them also gives 0.
	/// </summary>
	byte GetRoundByTargetUnit(Pc pc) {
		NetData.GuildDeckInfo tGuildDeckInfo
			= Immortal<NetData>.instance.guildTargetDeffenseDeckInfo;
		if (tGuildDeckInfo.guild_pc_gsn_1 == pc.Pc_Gsn ||
			tGuildDeckInfo.guild_pc_gsn_2 == pc.Pc_Gsn || 
			tGuildDeckInfo.guild_pc_gsn_3 == pc.Pc_Gsn) {

			return 0;
		}
		if (tGuildDeckInfo.guild_pc_gsn_4 == pc.Pc_Gsn ||
			tGuildDeckInfo.guild_pc_gsn_5 == pc.Pc_Gsn || 
			tGuildDeckInfo.guild_pc_gsn_6 == pc.Pc_Gsn) {

			return 1;
		}
		if (tGuildDeckInfo.guild_pc_gsn_7 == pc.Pc_Gsn ||
			tGuildDeckInfo.guild_pc_gsn_8 == pc.Pc_Gsn || 
			tGuildDeckInfo.guild_pc_gsn_9 == pc.Pc_Gsn) {

			return 2;
		}

		return 0;
	}
	/// <summary>
	/// Walks every team and round and fills at most three cards per round; a unit beyond the third
	/// in a round gets no card and no slider.
	/// </summary>
	void UnitCardSetting() {
		foreach (KeyValuePair<byte, Dictionary<byte, List<Unit>>> item in UnitDic) {
			foreach (KeyValuePair<byte, List<Unit>> info in item.Value) {
				// tI starts at the round's own three slots, even when the round has fewer
				// units, so a short round leaves its remaining cards untouched.
				int tI = info.Key * 3;
				for (int i = 0; i < 3; i++) {
					if (i < info.Value.Count) {
						CardSetting(item.Key, info.Key, tI, info.Value[i]);
					}
					tI++;
				}
			}
		}
	}
	/// <summary>
	/// num is already the absolute card index, so index works out equal to num; for round 1's third
	/// unit, num is 5 and index = 3 + (5 - 3) = 5.
	/// </summary>
	void CardSetting(byte tid, byte round, int num, Unit unit) {
		int offset = round * 3;
		int index = offset + (num - (round * 3));

		GameObject obj = tid == myTID ? MyUnitCards[index] : EnemyUnitCards[index];
		// A null unit only hides its card and adds no slider.
		if (unit == null) {
			obj.SetActive(false);
			return;
		}
        obj.SetActive(true);

		UISprite tIcon = tid == myTID ? MyUnitIcons[index] : EnemyUnitIcons[index];
		UISprite tGrade = tid == myTID ? MyUnitGrades[index] : EnemyUnitGrades[index];
		UILabel tTitle = tid == myTID ? MyUnitNames[index] : EnemyUnitNames[index];
		UILabel tLv = tid == myTID ? MyUnitLvs[index] : EnemyUnitLvs[index];
        UISlider hpSlider = tid == myTID ? MyUnitSliders[index] : EnemyUnitSliders[index];

		uint tLow = 0;

		byte grade = 0;
        byte awakenType = 0;
        byte transcend = 0;
		// Player units carry grade, awakening and transcendence in syncData; other units take
		// their grade from enemyInfo and keep awakenType and transcend at 0.
		if (unit.UnitType == UnitType.Unit) {
			tLow = (unit as Pc).syncData.LowID;
			grade = (unit as Pc).syncData.Grade;
            awakenType = (byte)(unit as Pc).syncData.AwakenType;
            transcend = (unit as Pc).syncData.Transcend;
		} else {
			tLow = (unit as Npc).NpcLowID;
			grade = (unit as Npc).enemyInfo.grade;
            awakenType = 0;
		}

        UnitLowData.GradeInfo tInfo = LowDataMgr.GetUnitGradeInfo(tLow, 0);

		Immortal<AtlasMgr>.instance.SetUnitTex(tIcon, LowDataMgr.GetUnitResourceData(tInfo.resource).icon);
		
		UIHelper.ChangeSprite(tIcon, LowDataMgr.GetUnitResourceData(tInfo.resource).icon, 0.53f);
		UIHelper.ChangeGradeSprite(tGrade, grade, 0.6f, awakenType, transcend);
        UnitLowData.GradeInfo gradeInfo = LowDataMgr.GetUnitGradeData(tLow, (int)grade, (uint)awakenType);
        // A transcended unit shows Max whatever its level.
        if (unit.CharInfo.Level == gradeInfo.maxLevel || transcend > 0) {
            tLv.text = "Max";
        } else {
		    tLv.text = unit.CharInfo.Level.ToString();
        }
		tTitle.text = LowDataMgr.GetLocale(tInfo.stringId).title;

        // Sliders are appended in the order the cards are set, which follows UnitDic's round list,
        // so the two stay aligned by index.
        if (!UnitSlider.ContainsKey(tid)) {
			UnitSlider.Add(tid, new Dictionary<byte, List<UISlider>>());
		}
		if (!UnitSlider[tid].ContainsKey(round)) {
			UnitSlider[tid].Add(round, new List<UISlider>());
		}
		UnitSlider[tid][round].Add(hpSlider);
	}
	/// <summary>
	/// Names and cards are set here, after Init has filled UnitDic.
	/// </summary>
	public override void LateInit() {
		MyName.text = Immortal<NetData>.instance.Nickname;
		TargetName.text = NetData.GW_CamperName;

		UnitCardSetting();
	}
	public void DieUnit(Unit unit) {

	}

	/// <summary>
	/// HP bars refresh every frame; the timer label refreshes only when the 0.2-second countdown
	/// runs out.
	/// </summary>
	void Update() {
		HpSliderUpdate(myTID);
		HpSliderUpdate(enemyTID);

		timeUpdateDelay -= Time.deltaTime;

		if (timeUpdateDelay <= 0f) {
			timeUpdateDelay = 0.2f;

			// While the next round is being readied, the label shows LimitTimeValue instead of
			// LimitTime; the int cast cuts both to whole seconds.
			if (PVPGameInfo.NextRoundReady) {
				TimeLabel.text = ((int)gameinfo.LimitTimeValue).ToString();
			} else {
				TimeLabel.text = ((int)gameinfo.LimitTime).ToString();
			}
		}
	}

	/// <summary>
	/// Refreshes one side's unit bars and team bar for the current round, and stops once the game
	/// has ended.
	/// </summary>
	void HpSliderUpdate(byte Tid) {
		if (G_GameInfo.GameInfo == null || G_GameInfo.GameInfo.isEnd == true) {
			return;
		}
		// With only one team registered, Count is 1, so the enemy team (id 1) returns here.
		if (UnitSlider.Count <= Tid) {
			return;
		}
		if (!UnitSlider.ContainsKey(Tid) || 
			!UnitSlider[Tid].ContainsKey(nowRound)) {
			return;
		}

		UISprite tBlind = null;
		float tHp = 0;
		float tMaxHp = 0;
		// The blind index nowRound * 3 + i matches the card layout; a blind shows while its unit's
		// HP is 0.
		for (int i = 0; i < UnitSlider[Tid][nowRound].Count; i++) {
			if (UnitDic[Tid][nowRound][i] != null) {
				tBlind = Tid == myTID ? MyUnitBlinds[nowRound * 3 + i]
					: EnemyUnitBlinds[nowRound * 3 + i];
				UnitSlider[Tid][nowRound][i].value =
					Mathf.Clamp01((float)UnitDic[Tid][nowRound][i].CharInfo.Hp
					/ (float)UnitDic[Tid][nowRound][i].CharInfo.MaxHp);
				tBlind.gameObject.SetActive(UnitDic[Tid][nowRound][i].CharInfo.Hp == 0);
				tHp += UnitDic[Tid][nowRound][i].CharInfo.Hp;
				tMaxHp += UnitDic[Tid][nowRound][i].CharInfo.MaxHp;
			}
		}

		UISprite teamHpSprite = Tid == myTID ? MyAllHpSprite : TargetAllHpSprite;
		// The team bar is summed HP over summed max HP; units at 300/1000 and 700/1000 give
		// 1000/2000 = 0.5.
		teamHpSprite.fillAmount = Mathf.Clamp01(tHp / tMaxHp);
	}

	/// <summary>
	/// Lights the first winCnt of the two icons on each side; winCnt 1 lights only the first, and
	/// any count of 2 or more lights both.
	/// </summary>
	public void WinCountUpdate(int winCnt, int loseCnt) {
		for (int i = 0; i < 2; i++) {
			MyWinIcons[i].enabled = i < winCnt;
			EnemyWinIcons[i].enabled = i < loseCnt;
		}
	}

	/// <summary>
	/// Does nothing until Init has found the player controller.
	/// </summary>
	void OnClickPause(GameObject go) {
		if (null == playerctlr) {
			return ;
		}
        
		UIMgr.Open("InGame/InGamePausePanel", G_GameInfo.GameMode).GetComponent<InGamePausePanel>();
	}

	/// <summary>
	/// The back action is routed to the pause panel.
	/// </summary>
	public override PrevReturnType Prev() {
		this.OnClickPause(null);
		return PrevReturnType.Not;
	}
}
