/*
 * Shows the raid or secret-dungeon screen, chosen by the raid type held in the shared NetData, and
 * keeps its ticket or energy counter current. Init wires the buttons and looks up the counter
 * labels. LateInit applies the open parameters, sets the title and visible menu, and may open
 * ChallengedMapPanel. Update refreshes the counter once per second and closes the panel through a
 * popup when the secret dungeon is not active.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class RaidPanel : UIBasePanel
{
	public static int		SelectIdx = 0;
	public GameObject	RaidMenu;
	public GameObject	EnergyMenu;
    public RaidList		raidlist;
	public RaidDiffList	raiddifflist;
	public UILabel TitleLbl, SecretTimeLbl;
	public GameObject	CloseBtn;
	public GameObject QuestionBtn;

	private	float	secretAliveTime;
	private UILabel RaidLabel;
	private UILabel EnergyLabel;
	private UILabel RaidTimeLabel;
	private UILabel EnergyTimeLabel;
	/// <summary>
	/// Starts at zero, so the first Update refreshes the counters at once.
	/// </summary>
	private float TicketUpdateDelay;

	public override void Init()
	{
		base.Init();

		//레이드 설명글
		Find<UILabel>("Lbl").text = LowDataMgr.GetLocale((int)eLocale.RaidPanelDesc).desc;
		UIEventListener.Get(CloseBtn).onClick = delegate (GameObject sender){
			Close ();
		};

		UIEventListener.Get(QuestionBtn).onClick = delegate (GameObject sender) {
			UIMgr.GoToGameOption ((int)OptionTab.Help, 2);
		};

		secretAliveTime = LowDataMgr.GetConfigValue ("SecretDungeon_Time");
		// Each label must exist as a child with this exact name, or GetComponent is called on null
		// and Init throws.
		RaidLabel = RaidMenu.transform.Find ("RaidLabel").GetComponent<UILabel>();
		EnergyLabel = EnergyMenu.transform.Find ("EnergyLabel").GetComponent<UILabel>();
		RaidTimeLabel  = RaidMenu.transform.Find ("RaidTimeLabel").GetComponent<UILabel>();
		EnergyTimeLabel  = EnergyMenu.transform.Find ("EnergyTimeLabel").GetComponent<UILabel>();
	}

	public override PrevReturnType Prev()
    {
		Close ();
		return PrevReturnType.Not;
    }

	public override void LateInit()
	{
		base.LateInit();

		// The first parameter must be an eRaidType; without it the raid type from the previous
		// opening is kept.
		if (parameters.Length > 0) {
			Immortal<NetData>.instance.curRaidType = (eRaidType)parameters [0];
		}

		if (Immortal<NetData>.instance.curRaidType == eRaidType.Raid) {
			TitleLbl.text = LowDataMgr.GetLocale ((int)eLocale.Raid).title;
		} else {
			TitleLbl.text = LowDataMgr.GetLocale ((int)eLocale.SecretDungeon).title;
		}

		raidlist.ShowList (0);

		// Re-arms the inactive-dungeon popup so it can show once per opening.
		evtCheck = true;
		RaidMenu.SetActive(Immortal<NetData>.instance.curRaidType == eRaidType.Raid);
		EnergyMenu.SetActive(Immortal<NetData>.instance.curRaidType == eRaidType.Secret);

		RaidLabel.text = String.Format("{0}/{1}",Immortal<NetData>.instance.RaidTicket,Immortal<NetData>.instance.RaidMax);
		EnergyLabel.text = String.Format("{0}/{1}",Immortal<NetData>.instance.Energy, Immortal<NetData>.instance.EnergyMax);

		// The map panel opens unless a second parameter is given and is false; for example {Raid,
		// false} skips it, while {Raid} opens it.
		if (parameters.Length > 1 && !(bool)parameters [1]) {
		} else {
			var obj = UIMgr.GetUI ("ChallengedMapPanel");
			// It is only reopened if it already exists and is hidden.
			if (obj != null && !obj.activeSelf) {
				UIMgr.Open ("ChallengedMapPanel");
				UIMgr.instance.ChangeDepth("ChallengedMapPanel", "Raid/RaidPanel");
			}
		}

		SecretTimeLbl.text = string.Empty;
	}

	private bool evtCheck = true;
	void Update()
	{
		if(Immortal<NetData>.instance.curRaidType == eRaidType.Secret && !Immortal<NetData>.instance.m_AncientPoint.Active() && evtCheck)
		{
			StartCoroutine(UIHelper.ErrPopup(LowDataMgr.GetLocale((int)eLocale.NoSecretRaidTime).title
				, () => {
					Close();
				}
			));

			// Cleared so the popup is started once, not on every frame.
			evtCheck = false;
		}

		// At 60 fps the delay drops about 0.0167 per frame, so the labels refresh roughly every 60
		// frames.
		TicketUpdateDelay -= Time.deltaTime;
		if (TicketUpdateDelay <= 0) {
			TicketUpdateDelay = 1f;
			if (Immortal<NetData> .instance.curRaidType == eRaidType.Raid) {
				// The refill time shows only while the count is below its maximum.
				RaidTimeLabel.gameObject.SetActive (Immortal<NetData> .instance.RaidMax > Immortal<NetData> .instance.RaidTicket);
				if (Immortal<NetData> .instance.RaidMax > Immortal<NetData> .instance.RaidTicket) {
					RaidTimeLabel.text = Immortal<NetData> .instance.RaidTicketTime;
				}
				RaidLabel.text = String.Format ("{0}/{1}", Immortal<NetData> .instance.RaidTicket, Immortal<NetData> .instance.RaidMax);
			} else if (Immortal<NetData>.instance.curRaidType == eRaidType.Secret) {
				EnergyTimeLabel.gameObject.SetActive (Immortal<NetData> .instance.EnergyMax > Immortal<NetData> .instance.Energy);
				if (Immortal<NetData>.instance.EnergyMax > Immortal<NetData>.instance.Energy) {
					EnergyTimeLabel.text = Immortal<NetData> .instance.EnergyTime;		
				}
				EnergyLabel.text = String.Format ("{0}/{1}", Immortal<NetData> .instance.Energy, Immortal<NetData> .instance.EnergyMax);
			}
		}
	}
}
