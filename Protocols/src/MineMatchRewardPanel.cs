/*
 * Shows the result of a mine match and lets the player start another match or leave. Init caches
 * every child transform, including inactive ones, in trn for lookups by name, and wires the
 * buttons. LateInit reads the success flag, then either fills the four loot labels from NetData
 * and plays slot effects, or hides the loot slots and shows the failure text. It then builds up to
 * three deck unit models in Slot1 to Slot3 and shows the mine ticket count. CreateModel's
 * asynchronous callback reads isSuccess, so LateInit sets that flag before any model is requested.
 */
using System.Collections.Generic;
using JsonFx.Json;
using UnityEngine;

public class MineMatchRewardPanel : UIBasePanel
{
    public GameObject[] itemSlotList;
    public UILabel FailLbl;
    public UILabel TitleLbl;
    public UILabel TicketLbl;
    public GameObject NextBtn;
    public GameObject ExitBtn;
    public GameObject BackBtn;
    /// <summary>
    /// Filled once in Init with inactive children included, so slots hidden in an earlier LateInit
    /// can still be found and reused.
    /// </summary>
    Transform[] trn;

    /// <summary>
    /// Set from parameters[0] in LateInit; the model callback reads it to choose between the
    /// victory and idle animations.
    /// </summary>
    bool isSuccess;
    /// <summary>
    /// Each CreateItemSlotEffect call adds two transforms here, one for each spawned effect, once
    /// its spawn callback runs.
    /// </summary>
    List<Transform> Effects = new List<Transform>();

    public override void Init()
    {
        base.Init();
        trn = gameObject.GetComponentsInChildren<Transform>(true);

        UIEventListener.Get(NextBtn).onClick = sender => {
            Immortal<SceneManager>.instance.LobbyActionEvent(_STATE.PVP_GAME, _ACTION.GO_MINE_PVP);
        };

        UIEventListener.Get(ExitBtn).onClick = sender => {
            Immortal<SceneManager>.instance.ActionEvent(_ACTION.GO_NEXT);
        };

        UIEventListener.Get(BackBtn).onClick = sender => {
            Immortal<SceneManager>.instance.ActionEvent(_ACTION.GO_NEXT);
        };

        TitleLbl.text = LowDataMgr.GetLocale(5113).title;
    }

    /// <summary>
    /// The back action does the same thing as the Exit and Back buttons.
    /// </summary>
    public override PrevReturnType Prev()
    {
        Immortal<SceneManager>.instance.ActionEvent(_ACTION.GO_NEXT);
        return PrevReturnType.Not;
    }

    public override void LateInit()
    {
        base.LateInit();
        NextBtn.transform.Find("NextButtonLabel").GetComponent<UILabel>().text = LowDataMgr.GetLocale(5000021).title;

        // Precondition: the panel must be opened with a boolean as its first parameter. Otherwise
        // the unboxing cast throws.
        isSuccess = (bool)parameters[0];
        FailLbl.text = LowDataMgr.GetLocale(5202).title;

        if (isSuccess)
        {
            FailLbl.gameObject.SetActive(false);
            trn.FindElement("LootItemSlot_1", "Label").GetComponent<UILabel>().text = UnitSummonPanel.SetValueComma(Immortal<NetData>.instance.MatchMingLootAssetInfo.loot_gold_value);
            trn.FindElement("LootItemSlot_2", "Label").GetComponent<UILabel>().text = UnitSummonPanel.SetValueComma(Immortal<NetData>.instance.MatchMingLootAssetInfo.loot_ruby_value);
            trn.FindElement("LootItemSlot_3", "Label").GetComponent<UILabel>().text = UnitSummonPanel.SetValueComma(Immortal<NetData>.instance.MatchMingLootAssetInfo.loot_diamond_value);
            trn.FindElement("LootItemSlot_4", "Label").GetComponent<UILabel>().text = UnitSummonPanel.SetValueComma(Immortal<NetData>.instance.MatchMingLootAssetInfo.loot_essence_value);

            AssetInfoPanel.SetEssenceSprite(trn.FindElement("LootItemSlot_4", "EssenceSprite").GetComponent<UISprite>(), Immortal<NetData>.instance.MatchMingLootAssetInfo.loot_essence_id);
            // Indexes 0 to 3 follow the four loot slots, so itemSlotList needs at least four
            // entries.
            CreateItemSlotEffect(0);
            CreateItemSlotEffect(1);
            CreateItemSlotEffect(2);
            CreateItemSlotEffect(3);
        }
        else
        {
            FailLbl.gameObject.SetActive(true);
            trn.FindElement("LootItemSlot_1").gameObject.SetActive(false);
            trn.FindElement("LootItemSlot_2").gameObject.SetActive(false);
            trn.FindElement("LootItemSlot_3").gameObject.SetActive(false);
            trn.FindElement("LootItemSlot_4").gameObject.SetActive(false);
        }

        // Only the first three deck entries are shown. For example, a deck of two fills Slot1 and
        // Slot2 and deactivates Slot3.
        for (int i = 0;i < 3; i++)
        {
            string slot = "Slot" + (i + 1).ToString();
            if(Immortal<NetData>.instance.QuarryDeckList.Count > i)
            {
                // GetUnitData may return null here; CreateModel handles that by hiding the slot.
                var unitdata = Immortal<NetData>.instance.GetUnitData(Immortal<NetData>.instance.QuarryDeckList[i]);
                CreateModel(unitdata, slot, trn.FindElement(slot).transform);
            }
            else
            {
                trn.FindElement(slot).SetActive(false);
            }
        }

        // A missing mine ticket record is shown as a count of 0.
        NetData.DailyTicket ticketData = Immortal<NetData>.instance.GetDailyTicket(DailyTicketType.Mine);
        if (ticketData != null)
        {
            TicketLbl.text = ticketData.daily_ticket_cnt.ToString();
        }
        else
        {
            TicketLbl.text = "0";
        }
    }

    /// <summary>
    /// Spawns two effects for one loot slot. Each callback parents the effect to the slot, zeroes
    /// its local position, resets its scale, and finally gives it this panel's layer, which
    /// replaces the first SetLayer.
    /// </summary>
    void CreateItemSlotEffect(int idx)
    {
        G_GameInfo.SpawnEffect("Fx_stageclearitem_01", 1f, null, null, Vector3.one, (effect =>
        {
            effect.parent = itemSlotList[idx].transform;
            effect.transform.localPosition = Vector3.zero;
            effect.transform.localScale = Vector3.one;
            NGUITools.SetLayer(effect.gameObject, 8);
            NGUITools.SetLayer(effect.gameObject, this.gameObject.layer);

            Effects.Add(effect);
        }));

        G_GameInfo.SpawnEffect("Fx_UI_glow", 1f, null, null, Vector3.one, (effect =>
        {
            effect.parent = itemSlotList[idx].transform;
            effect.transform.localPosition = Vector3.zero;
            effect.transform.localScale = Vector3.one;
            NGUITools.SetLayer(effect.gameObject, 8);
            NGUITools.SetLayer(effect.gameObject, this.gameObject.layer);

            Effects.Add(effect);
        }));
    }

    /// <summary>
    /// A null unit hides its slot. Otherwise this method fills the level, grade, class and property
    /// icons from table data, removes any earlier model, and requests a new model asynchronously.
    /// Placement and animation happen in the callback.
    /// </summary>
    void CreateModel(NetData.UnitData unitdata, string RootName, Transform ModelParent)
    {
        if (unitdata == null)
        {
            ModelParent.gameObject.SetActive(false);
            return;
        }

        trn.FindElement(RootName, "LvLabel").GetComponent<UILabel>().text = "Lv." + DataManager.GetUnitLevel(unitdata.star_grade, unitdata.pc_exp,
            unitdata.pc_transcend_grade).ToString();
        UIHelper.ChangeGradeSprite(trn.FindElement(RootName, "GradeIcon").GetComponent<UISprite>(), unitdata.star_grade, 1f,
            unitdata.pc_awaken_type, (byte)unitdata.pc_transcend_grade);
        trn.FindElement(RootName, "classIcon").GetComponent<UISprite>().spriteName
            = MathHelper.ClassimgToSring(LowDataMgr.GetUnitData(unitdata.pc_id).profession);

        // Instantiated objects carry "(Clone)" in their name, so this removes a model left from an
        // earlier opening. Only the first match is destroyed before the loop stops.
        var slotChildren = ModelParent.GetComponentsInChildren<Transform>(true);
        for (int i = 0; i < slotChildren.Length; i++)
        {
            if (slotChildren[i].name.Contains("(Clone)"))
            {
                GameObject.DestroyImmediate(slotChildren[i].gameObject);
                break;
            }
        }

        trn.FindElement(RootName, "PropertyIcon").GetComponent<UISprite>().spriteName = MathHelper.PropertiToString(LowDataMgr.GetUnitData(unitdata.pc_id).property);
        UIHelper.CreateAndPlacementUnit(unitdata.pc_gsn, ModelParent, 0, go =>
        {
            // A model that fails to load opens a popup, and confirming it sends the game to login.
            if (go == null)
            {
                Immortal<UIMgr>.instance.OpenPopup(LowDataMgr.GetLocale(130227).desc, () =>
                {
                    Immortal<SceneManager>.instance.ActionEvent(_ACTION.GO_LOGIN);
                });
                return;
            }

            // The model is scaled by 160 and raised 45 units to fit the UI slot. MineRewardPanel
            // raises it 30 instead.
            go.transform.localScale = new Vector3(160, 160, 160);
            go.transform.localPosition = new Vector3(0, 45, 0);
            NGUITools.SetChildLayer(go.transform, 8);
            // Animation names come from the unit's resource entry at grade index 0.
            ResourceLowData.UnitInfo unitInfo = LowDataMgr.GetUnitResourceData(LowDataMgr.GetUnitGradeInfo(unitdata.pc_id, 0).resource);

            if (isSuccess)
            {
                // On success a coroutine plays the victory clip and then the idle clip. On failure
                // the idle clip is cross-faded directly.
                StartCoroutine(Unit.VictoryAniUpdate(go, LowDataMgr.GetAniResourceData(unitInfo.aniVictory).aniName,
                        LowDataMgr.GetAniResourceData(unitInfo.aniIdle01).aniName));
            }
            else
            {
                go.GetComponent<Animation>().CrossFade(LowDataMgr.GetAniResourceData(unitInfo.aniIdle01).aniName);
            }

            // When an open event exists, the model is handed to it; otherwise the rim shader
            // colour is applied here.
            if (_UiOpenEvent != null)
                _UiOpenEvent.AddUnits(go);
            else UIHelper.SetRimShaderColor(go.GetComponentsInChildren<SkinnedMeshRenderer>(true));
        }, eTeamType.Min, false, false, false);
    }
}
