/*
 * Opens the mine-match entry screen over a village building and starts a paid match search. Init
 * wires the buttons and adds a UICameraEvent that moves the camera toward the Center transform.
 * LateInit reads the challenged flag, fills the ticket, gold and cost labels, shows either the
 * normal or the empty panel, and starts the camera move. Its start callback places a model camera
 * at the main camera's pose and moves StructureBase.SelectBuild to layer 11. Every exit path ends
 * the camera event, and most set the building back to layer 0. Update rechecks every 0.1 s whether
 * the model camera should be visible.
 */
using UnityEngine;

public class MineStartPanel : UIBasePanel
{
    public GameObject QuestionBtn;
    public UILabel TicketLabel;
    public UILabel GoldLbl;
    public UILabel NotLabel;

    /// <summary>
    /// Created once in Init and shared by the buttons, MineStart, Prev, Hide and Update, which all
    /// end or query the camera event.
    /// </summary>
    private UICameraEvent _UICameraEvent;
    private Transform[] trn;
    /// <summary>
    /// Assigned in LateInit; Update relies on that having happened.
    /// </summary>
    private GameObject ModelCamera;
    /// <summary>
    /// Only written when parameters are given, so an opening without parameters keeps the previous
    /// value.
    /// </summary>
    private bool ChallengedMode;

    /// <summary>
    /// Countdown that limits Update's visibility check to about ten times a second.
    /// </summary>
    private float UpdateDelay = 0.1f;

    public override void Init()
    {
        base.Init();

        NotLabel.text = LowDataMgr.GetLocale(50092).desc;

        trn = gameObject.GetComponentsInChildren<Transform>(true);

        UIEventListener.Get(trn.FindElement("CloseButton")).onClick = sender => { Immortal<UIMgr>.instance.Prev(); };
        UIEventListener.Get(trn.FindElement("CloseButton2")).onClick = sender => { Immortal<UIMgr>.instance.Prev(); };
        // Ends the camera event, restores layer 0 on the selected building, hides this panel, and
        // opens the village build menu.
        UIEventListener.Get(trn.FindElement("MoveButton")).onClick = sender =>
        {
            _UICameraEvent.SetEnd();
            NGUITools.SetLayer(StructureBase.SelectBuild, 0);
            Hide();
            UIMgr.Open("VillagePanel", VillagePanel.eVillage.BuildMenu, 1141u);
        };
        UIEventListener.Get(trn.FindElement("GoldBtn")).onClick = sender => 
        {
            UIMgr.GoToShop(ShopType.Cash, ShopCashType.Gold);
        };
        trn.FindElement("SeachButton").transform.Find("SeachButtonLabel").GetComponent<UILabel>().text = LowDataMgr.GetLocale(5205).title;

        // The price depends on how many matches have been made. GetDeficiencyCostValue gives the
        // gold still missing; any shortfall opens a popup showing it, with a shop shortcut, and
        // the search stops. A shortfall of 0 starts the match.
        UIEventListener.Get(trn.FindElement("SeachButton")).onClick = sender =>
        {
            uint goldCost = (uint)LowDataMgr.GetBuildMineMatchPrice(Immortal<NetData>.instance.MineMatchCount);
            uint more = UIHelper.GetDeficiencyCostValue((uint)BUYCOST_TYPE_CODE.GOLD, goldCost);
            if (more > 0)
            {
                Immortal<UIMgr>.instance.OpenPopup(string.Format(LowDataMgr.GetLocale(50051).desc, more), () =>
                {
                    UIMgr.GoToShop(ShopType.Cash, ShopCashType.Gold);
                }, () => { }, LowDataMgr.GetLocale(50112).title, LowDataMgr.GetLocale(1028).title, LowDataMgr.GetLocale(50000).title);
                return;
            }

            MineStart();
        };

        UIEventListener.Get(QuestionBtn).onClick = sender =>
        {
            UIMgr.GoToGameOption((int)OptionTab.Help, 2);
        };

        _UICameraEvent = gameObject.AddComponent<UICameraEvent>();
        _UICameraEvent.Setup(trn.FindElement("Center"), new Vector3(13.7f, 6.0f, 14.0f), new Vector3(0, 43.0f, -1.0f));
    }

    /// <summary>
    /// Sends the match request. The callback checks "ecode" first, so a response without that key
    /// throws before "success" is read. That specific code shows a popup and stops. On success the
    /// callback opens QuarryPanel, resets the camera and building layer, and loads the start time
    /// from config. A failure with any other code has no effect here.
    /// </summary>
    private void MineStart()
    {
        Singleton<WebSender>.instance.BUILD_MINE_MATCH(false, 0, string.Empty, json =>
        {
            if (json["ecode"].ToString() == "E_20110")
            {
                Immortal<UIMgr>.instance.OpenPopup(LowDataMgr.GetLocale(1739).desc);
                return;
            }

            if ((bool)json["success"])
            {
                UIMgr.Open("QuarryPanel", eQuarryType.TARGET);
                _UICameraEvent.SetEnd();
                NGUITools.SetLayer(StructureBase.SelectBuild, 0);
                Immortal<NetData>.instance.MineStartTime = (float)LowDataMgr.GetConfigValue("Build_Mine_Start_time");
                Hide();
            }
        });
    }

    public override PrevReturnType Prev()
    {
        // Back is ignored while the camera animation is running.
        if (!_UICameraEvent.UpdateActive)
        {
            if(!ChallengedMode)
            {
                if (StructureBase.SelectBuild != null)
                {
                    NGUITools.SetLayer(StructureBase.SelectBuild, 0);
                }

                // Normal mode animates the camera back and only then steps back in the UI.
                _UICameraEvent.EndEvent(() =>
                {
                    Immortal<UIMgr>.instance.SetPrev();
                });
            }
            else
            {
                if (StructureBase.SelectBuild != null)
                {
                    NGUITools.SetLayer(StructureBase.SelectBuild, 0);
                }
                // Challenged mode ends the camera at once, steps back immediately, and reactivates
                // the building board.
                _UICameraEvent.SetEnd();
                Immortal<UIMgr>.instance.SetPrev();
                BuildingBoardPanel.Instance.AllActive(true, true);
            }
        }

        return PrevReturnType.Not;
    }

    public override void LateInit()
    {
        base.LateInit();

        // Parameters are optional; without them the previous ChallengedMode stays in effect.
        if (parameters != null && parameters.Length > 0)
        {
            ChallengedMode = (bool)parameters[0];
            if (ChallengedMode)
             {
                // In challenged mode the building stored under key 1041 becomes the selection if
                // it exists; otherwise SelectBuild keeps its previous object.
                if(Singleton<StructureMgr, StructureBase>.instance.CreateBuildDic.ContainsKey(1041))
                {
                    StructureBase.SelectBuild = Singleton<StructureMgr, StructureBase>.instance.CreateBuildDic[1041].obj;
                }
            }
        }

        // Resetting the countdown delays the first visibility check by 0.1 s after each opening.
        UpdateDelay = 0.1f;

        ModelCamera = trn.FindElement("Camera").gameObject;
        UIHelper.SetMainCameraActive(true);

        NetData.DailyTicket data = Immortal<NetData>.instance.GetDailyTicket(DailyTicketType.Mine);
        if (data != null)
        {
            TicketLabel.text = data.daily_ticket_cnt.ToString();
        }
        else
        {
            TicketLabel.text = "0";
        }

        GoldLbl.text = Immortal<NetData>.instance.Gold.ToString("N0");

        // A count of 0 shows only NotPanel, and a positive count shows only NormalPanel.
        trn.FindElement("NormalPanel").SetActive(Immortal<NetData>.instance.MineOccupyCount > 0);
        trn.FindElement("NotPanel").SetActive(Immortal<NetData>.instance.MineOccupyCount == 0);

        // The model camera stays hidden until the camera event's start callback enables it at the
        // main camera's position and rotation.
        trn.FindElement("Camera").SetActive(false);

        UIMgr.Open("AssetInfoPanel", AssetInfoPanel.eAssetInfo.Other, false)
            .GetComponent<AssetInfoPanel>().SetTitleName(LowDataMgr.GetLocale(1055).title);

        // Normal mode runs the animated StartEvent with the callback. Challenged mode assigns the
        // same callback to StartCallBack and calls SetStart instead.
        if (!ChallengedMode)
        {
            _UICameraEvent.StartEvent(() =>
            {
                trn.FindElement("Camera").SetActive(true);
                trn.FindElement("Camera").transform.position = UIHelper.MainCameraObj.transform.position;
                trn.FindElement("Camera").transform.rotation = UIHelper.MainCameraObj.transform.rotation;
                NGUITools.SetLayer(StructureBase.SelectBuild, 11);
            });
        }
        else
        {
            _UICameraEvent.StartCallBack = () =>
            {
                trn.FindElement("Camera").SetActive(true);
                trn.FindElement("Camera").transform.position = UIHelper.MainCameraObj.transform.position;
                trn.FindElement("Camera").transform.rotation = UIHelper.MainCameraObj.transform.rotation;
                NGUITools.SetLayer(StructureBase.SelectBuild, 11);
            };

            _UICameraEvent.SetStart();
        }

        // Shows the same price that the search button checks against the player's gold.
        trn.FindElement("GoleCountLabel").GetComponent<UILabel>().text = UnitSummonPanel.SetValueComma(LowDataMgr.GetBuildMineMatchPrice(Immortal<NetData>.instance.MineMatchCount));
    }

    /// <summary>
    /// Ends the camera event and returns the selected building to layer 0.
    /// </summary>
    private void Destroy()
    {
        _UICameraEvent.SetEnd();
        NGUITools.SetLayer(StructureBase.SelectBuild, 0);
    }

    /// <summary>
    /// Every hide ends the camera event, but only the callers themselves reset the building layer.
    /// </summary>
    public override void Hide()
    {
        base.Hide();
        _UICameraEvent.SetEnd();
    }

    private void Update()
    {
        UpdateDelay -= Time.deltaTime;
        if (UpdateDelay > 0)
            return;
        
        UpdateDelay = 0.1f;
        // Keeps the model camera on only while this panel is the first UI. For example, a popup
        // opened on top turns it off within 0.1 s.
        ModelCamera.SetActive(Immortal<UIMgr>.instance.GetFirstUI() == this);
    }
}
