/*
 * Shows the result of a mine battle, with buttons to go to the map, the mine, or onward. Init
 * caches all child transforms in trn, wires the buttons, and sets button labels by name. During a
 * content-open tutorial it hides the map and mine buttons. LateInit reads the win flag from
 * parameters[0], writes a win message with the selected mine floor or a loss message, and builds
 * up to three deck unit models. IsWin must be set before the models load, because their
 * asynchronous callbacks use it to pick the animation.
 */
using JsonFx.Json;
using UnityEngine;

public class MineRewardPanel : UIBasePanel
{
    private bool IsWin;
    /// <summary>
    /// Includes inactive children, so LateInit can reach slots deactivated on an earlier opening.
    /// </summary>
    Transform[] trn;

    public GameObject MineBtn;
    public GameObject ExitBtn;
    public GameObject MapBtn;
    public GameObject BackBtn;

    public UILabel TitleLbl;


    public override void Init()
    {
        base.Init();
        trn = gameObject.GetComponentsInChildren<Transform>(true);

        UIEventListener.Get(ExitBtn).onClick = sender =>
        {
            Immortal<SceneManager>.instance.ActionEvent(_ACTION.GO_NEXT);
        };

        // The click listeners below are still attached, but the hidden buttons cannot be pressed
        // while the tutorial check holds.
        if (TutorialMgr.ContentOpenTutorialCheck(false))
        {
            MapBtn.SetActive(false);
            MineBtn.SetActive(false);
        }

        UIEventListener.Get(MapBtn).onClick = sender =>
        {
            Immortal<SceneManager>.instance.LobbyActionEvent(_STATE.PVP_GAME, _ACTION.GO_MAP);
        };

        UIEventListener.Get(MineBtn).onClick = sender =>
        {
            Immortal<SceneManager>.instance.LobbyActionEvent(_STATE.PVP_GAME, _ACTION.GO_MINE);
        };

        UIEventListener.Get(BackBtn).onClick = sender =>
        {
            Immortal<SceneManager>.instance.ActionEvent(_ACTION.GO_NEXT);
        };

        // LateInit later gives TitleLbl a different locale entry. If the field is this same
        // object, the LateInit text is the one shown.
        trn.FindElement("TitleLbl").GetComponent<UILabel>().text = LowDataMgr.GetLocale(5113).title;
        trn.FindElement("MineButtonLabel").GetComponent<UILabel>().text = LowDataMgr.GetLocale(50090).title;
        trn.FindElement("MapButtonLabel").GetComponent<UILabel>().text = LowDataMgr.GetLocale(5115).title;
        trn.FindElement("TownButtonLabel").GetComponent<UILabel>().text = LowDataMgr.GetLocale(5114).title;

    }

    /// <summary>
    /// The back action acts like the Exit and Back buttons.
    /// </summary>
    public override PrevReturnType Prev()
    {
        Immortal<SceneManager>.instance.ActionEvent(_ACTION.GO_NEXT);
        return PrevReturnType.Not;
    }

    public override void LateInit()
    {
        base.LateInit();
        TitleLbl.text = LowDataMgr.GetLocale(5100).title;

        // Precondition: the first parameter must be a boolean.
        IsWin = (bool)parameters[0];

        if(IsWin)
        {
            // The locale description is a format string whose first placeholder receives the
            // selected mine's floor number.
            trn.FindElement("InfoLabel").GetComponent<UILabel>().text = string.Format(LowDataMgr.GetLocale(5112).desc, QuarrySettingPanel.SelectMineInfo.floor_number);
        }
        else
        {
            trn.FindElement("InfoLabel").GetComponent<UILabel>().text = LowDataMgr.GetLocale(5117).desc;
        }


        // Handles at most three deck units; slots with no matching deck entry are deactivated.
        for (int i = 0; i < 3; i++)
        {
            string slot = "Slot" + (i + 1).ToString();
            if (Immortal<NetData>.instance.QuarryDeckList.Count > i)
            {
                var unitdata = Immortal<NetData>.instance.GetUnitData(Immortal<NetData>.instance.QuarryDeckList[i]);
                CreateModel(unitdata, slot, trn.FindElement(slot).transform);
            }
            else
            {
                trn.FindElement(slot).SetActive(false);
            }
        }
    }

    /// <summary>
    /// unitdata must not be null, since its fields are read at once. This method fills the slot
    /// icons, removes an earlier model, and loads a new one asynchronously.
    /// </summary>
    void CreateModel(NetData.UnitData unitdata, string RootName, Transform ModelParent)
    {
        trn.FindElement(RootName, "LvLabel").GetComponent<UILabel>().text = "Lv." + DataManager.GetUnitLevel(unitdata.star_grade, unitdata.pc_exp,
            unitdata.pc_transcend_grade).ToString();
        UIHelper.ChangeGradeSprite(trn.FindElement(RootName, "GradeIcon").GetComponent<UISprite>(), unitdata.star_grade, 1f,
            unitdata.pc_awaken_type, (byte)unitdata.pc_transcend_grade);
        trn.FindElement(RootName, "classIcon").GetComponent<UISprite>().spriteName
            = MathHelper.ClassimgToSring(LowDataMgr.GetUnitData(unitdata.pc_id).profession);

        // Removes only the first child named with Unity's "(Clone)" suffix, so a model from an
        // earlier opening does not stay beside the new one.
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
            // If loading fails, a popup opens, and confirming it returns to login.
            if (go == null)
            {
                Immortal<UIMgr>.instance.OpenPopup(LowDataMgr.GetLocale(130227).desc, () =>
                {
                    Immortal<SceneManager>.instance.ActionEvent(_ACTION.GO_LOGIN);
                });
                return;
            }

            // Scale 160 and a 30-unit lift fit the model into the UI slot.
            go.transform.localScale = new Vector3(160, 160, 160);
            go.transform.localPosition = new Vector3(0, 30, 0);
            NGUITools.SetChildLayer(go.transform, 8);
            ResourceLowData.UnitInfo unitInfo = LowDataMgr.GetUnitResourceData(LowDataMgr.GetUnitGradeInfo(unitdata.pc_id, 0).resource);
            if (IsWin)
            {
                StartCoroutine(Unit.VictoryAniUpdate(go, LowDataMgr.GetAniResourceData(unitInfo.aniVictory).aniName,
                        LowDataMgr.GetAniResourceData(unitInfo.aniIdle01).aniName));
            }
            else
            {
                go.GetComponent<Animation>().CrossFade(LowDataMgr.GetAniResourceData(unitInfo.aniIdle01).aniName);
            }

            // Rim colour is applied to every skinned mesh, including inactive ones, whatever the
            // result.
            UIHelper.SetRimShaderColor(go.GetComponentsInChildren<SkinnedMeshRenderer>(true));
        }, eTeamType.Min, false, false, false);
    }
}
