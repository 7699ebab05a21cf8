/*
 * Runs the horizontally scrolling stage map. Init wires each MapObject and the buttons, LateInit
 * restores the saved map and difficulty, and Update rescales, tints and shows effects for each map
 * by its distance from the view centre whenever the list moves. Dragging sets Live through
 * SetClick; after release, a 0.3 s delay counts down in Update and then AutoSetPositionUpdate
 * scrolls to the nearest map. Choosing an unlocked map opens SelStagePanel, slides MainPanel 320
 * units left and locks all map colliders until the panel's close callback undoes this. The
 * difficulty lives in NetData.SingleStageLevel and is saved per nickname in PlayerPrefs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MapSelectPanel : UIBasePanel
{
    public MapObject[] _MapObjects;
	public GameObject MainPanel;
	public GameObject MapList;
	public GameObject pointLight;
    public GameObject QuestionBtn;
	public UIGrid grid;
	public UIScrollView scrollView;
	public GameObject BackPanel;
	public GameObject LastStageButton;
	public GameObject StageLevelBtn;
	public UISprite HottimeIcon;
	UIPanel _panel;

	/// <summary>
	/// True while the player drags the list; changed only through SetClick.
	/// </summary>
	bool Live = false;

	/// <summary>
	/// Set when a drag ends; Update then counts AutoSetDelay down and starts the snap coroutine
	/// once it reaches zero.
	/// </summary>
	public bool AutoSetCheck = false;
	float AutoSetDelay = 0f;
	public bool StageSelectOpen = false;
	MapObject ChoiceObj = null;

	static public int ChoiceIdx = 0;

	/// <summary>
	/// Last list x seen by Update; setting it to -1 forces the next Update to recompute even if the
	/// list has not moved.
	/// </summary>
	float PrevListPosX = 0;
	int SelectIdx = 0;

	public override void Init()
	{
		base.Init();
		_panel = scrollView.GetComponent<UIPanel>();
		for (int i = 0; i < _MapObjects.Length; i++)
		{
			_MapObjects[i].parent = this;
			_MapObjects[i].Setup(i, _panel);
		}

        LastStageButton.transform.Find("Label").GetComponent<UILabel>().text = LowDataMgr.GetLocale(1526).title;

		UIEventListener.Get(LastStageButton).onClick =
		(sender) =>
		{
			ChoiceIdx = PlayerPrefs.GetInt(Immortal<NetData>.instance.Nickname + "_LastMapIdx");
			SetOpenStage(ChoiceIdx);
		};

        UIEventListener.Get(QuestionBtn).onClick =
		(sender) =>
		{
		    UIMgr.GoToGameOption((int)OptionTab.Help, 1);
		};

		UIEventListener.Get(StageLevelBtn).onClick =
		(sender) =>
		{
			// Cycles the difficulty 1, 2, 1, ... and rebuilds lock states and map points for the
			// new level.
			Immortal<NetData>.instance.SingleStageLevel++;
			if(Immortal<NetData>.instance.SingleStageLevel > 2)
			{
				Immortal<NetData>.instance.SingleStageLevel = 1;
			}
			RefreshMap();
		};
	}

	void RefreshMap()
	{
		// Reset so that ViewMapPoint can pick the first uncleared dot across all maps in this pass
		// as the current stage.
		bCurStage = false;

		for (int i = 0; i < _MapObjects.Length; i++)
		{
			_MapObjects[i].Setup(i, _panel);
			ViewMapPoint(_MapObjects[i].transform, i + 1);
		}

		SetSingleLevelBtn();
	}

	void SetSingleLevelBtn()
	{
		switch (Immortal<NetData>.instance.SingleStageLevel)
		{
			case 1:
				StageLevelBtn.transform.Find("Label").GetComponent<UILabel>().text = LowDataMgr.GetLocale(3301).title;
				StageLevelBtn.GetComponent<UISprite>().spriteName = "n_btn_c_05";
				break;
			case 2:
				StageLevelBtn.transform.Find("Label").GetComponent<UILabel>().text = LowDataMgr.GetLocale(3302).title;
				StageLevelBtn.GetComponent<UISprite>().spriteName = "n_btn_c_03";
				break;
		}

		// Saved on every refresh; LateInit reads this key back with 1 as its default.
		PlayerPrefs.SetInt(Immortal<NetData>.instance.Nickname + "_SingleStageLevel", Immortal<NetData>.instance.SingleStageLevel);
	}

	public void SetOpenStage(int _ChoiceIdx)
	{
		EventDelegate.Callback callback = delegate ()
	    {
			SetSelectStageMode(false, null);
		};
		StageSelectOpen = true;
        // Jumps to the map in ChoiceIdx and slides MainPanel left; every map is locked directly
        // here because no MapObject is passed in.
        SetImmediatelyPos(ChoiceIdx);
        MoveUpdate();
        for (int i = 0; i < _MapObjects.Length; i++)
        {
            _MapObjects[i].SetLock(true);
        }
        GameObject retobj = UIMgr.Open("Stage/SelStagePanel", ChoiceIdx, callback, true);
		retobj.GetComponent<SelStagePanel>().SingleLevelCallback = RefreshMap;
	}

	public override void LateInit()
	{
		base.LateInit();

		if (TownState.IsMapLoad)
		{
			AssetInfoPanel _AssetInfoPanel = UIMgr.Open("AssetInfoPanel", AssetInfoPanel.eAssetInfo.None).GetComponent<AssetInfoPanel>();
			_AssetInfoPanel.SetTitleName(LowDataMgr.GetLocale(1026).title);

			UIHelper.SetMainCameraActive(false);
		}
		bCurStage = false;
		pointLight.SetActive(false);
		// The button only appears when a saved last-stage key exists for this nickname.
		LastStageButton.SetActive(PlayerPrefs.HasKey(Immortal<NetData>.instance.Nickname + "_LastStageIdx"));
		PrevListPosX = -1f;
		MainPanel.transform.localPosition = Vector3.zero;
		// With PrevListPosX at -1, this direct call lays out scale and tint before the first
		// frame.
		Update();
		SetImmediatelyPos(PlayerPrefs.GetInt(Immortal<NetData>.instance.Nickname + "_LastMapIdx"));
		bCurStage = false;
		for (int i = 0; i < _MapObjects.Length; i++)
		{
			_MapObjects[i].ShowEffect(false, Vector3.one);
			// Effects stay hidden while the panel's open animation plays; the end callback
			// re-enables them and resyncs their render queues to the scroll panel.
			_MapObjects[i].NotEffectUpdate = true;
			ViewMapPoint(_MapObjects[i].transform, i + 1);
		}
		if( _UiOpenEvent != null )
		{
			_UiOpenEvent.EndCallBack = delegate()
			{
				for (int i = 0; i < _MapObjects.Length; i++)
				{
					_MapObjects[i].NotEffectUpdate = false;
					_MapObjects[i].EffectSetRenderQ(_panel);
				}
				PrevListPosX = -1f;
				Update();

                if (TutorialMgr.TutorialActive)
                    MapList.GetComponent<UIScrollView>().enabled = false;
			};
		}

        if (Immortal<NetData>.instance.hot_time_ver != null && TutorialMgr.TutorialActive == false)
        {
            Immortal<NetData>.instance.hot_time_ver.Active(HottimeIcon);
        }
        else
        {
                HottimeIcon.gameObject.SetActive(false);
        }

		Immortal<NetData>.instance.SingleStageLevel = (byte)PlayerPrefs.GetInt(Immortal<NetData>.instance.Nickname + "_SingleStageLevel", 1);
		SetSingleLevelBtn();
	}

    void OnEnable()
    {
        if (TownState.IsMapLoad)
        {
	        AssetInfoPanel _AssetInfoPanel = UIMgr.Open("AssetInfoPanel", AssetInfoPanel.eAssetInfo.None).GetComponent<AssetInfoPanel>();
            _AssetInfoPanel.SetTitleName(LowDataMgr.GetLocale(1026).title);
        }
    }

	public override PrevReturnType Prev()
	{
		for (int i = 0; i < _MapObjects.Length; i++)
		{
			_MapObjects[i].ShowEffect(false, Vector3.one);
		}
        return base.Prev();
	}

	public override void Hide()
	{
		base.Hide();
		Immortal<UIMgr>.instance.UICamera.enabled = true;

		MainPanel.transform.localPosition = Vector3.zero;
	}

	/// <summary>
	/// Ignored while a stage panel is open or when the state does not change. Ending a drag arms
	/// the snap only if no earlier delay is still counting, and it stops any running snap so the
	/// new one starts from the release position.
	/// </summary>
	public void SetClick(bool type)
	{
		if (StageSelectOpen)
			return;

		if (Live == type)
			return;

		Live = type;
		if(Live == false)
		{
			if(AutoSetDelay <= 0f)
			{
				AutoSetCheck = true;
				AutoSetDelay = 0.3f;
				StopAllCoroutines();
				StopCoroutine("AutoSetPositionUpdate");
			}
		}
	}

	public void SetMyClick(MapObject obj)
	{
		if (StageSelectOpen)
			return;

		SoundHelper.PlaySfxSound(201, 1.0f);

		if (obj.Lock == true)
		{
			Immortal<UIMgr>.instance.OpenToastPanel(LowDataMgr.GetLocale(1519).title, 1f);
		}
		else
		{
			if (TutorialMgr.TutorialActive)
				Singleton<EventListner>.instance.TriggerEvent("TUTORIAL_CALL", 301);
			SetSelectStageMode(true, obj);
		}
	}

	public bool AutoSetPositionUpdateCheck = false;

	/// <summary>
	/// When type is true, this opens SelStagePanel for the matching object and records its index in
	/// ChoiceIdx. The panel's close callback calls this with false, which unlocks the maps and
	/// slides MainPanel back if this panel is active.
	/// </summary>
	public void SetSelectStageMode(bool type, MapObject obj = null)
	{
		StageSelectOpen = type;
		for (int i = 0; i < _MapObjects.Length; i++)
		{
			_MapObjects[i].SetLock(type);

			if (type == true && _MapObjects[i] == obj)
			{
				EventDelegate.Callback callback = delegate ()
				{
					SetSelectStageMode(false, null);
				};
				ChoiceIdx = i;
				SetImmediatelyPos(i);
				MoveUpdate();
				GameObject retobj = UIMgr.Open("Stage/SelStagePanel", i, callback, false);
				retobj.GetComponent<SelStagePanel>().SingleLevelCallback = RefreshMap;
			}
		}

		if (type == false)
		{
			AutoSetPositionUpdateCheck = false;
            if (this.gameObject.activeSelf)
                MoveUpdate();
        }
	}

	void MoveUpdate()
	{
		// The UI camera stays off for the whole tween, so UI input stops during the slide;
		// MainPanelPosEnd turns it back on.
		Immortal<UIMgr>.instance.UICamera.enabled = false;
		TweenPosition tweenpos = MainPanel.GetComponent<TweenPosition>();
		tweenpos.from = MainPanel.transform.localPosition;
		if (StageSelectOpen)
		{
			tweenpos.to = new Vector3(-320f, 0f, 0f);
		}
		else
		{
			tweenpos.to = new Vector3(0f, 0f, 0f);
		}

		tweenpos.ResetToBeginning();
		tweenpos.PlayForward();
		tweenpos.SetOnFinished(MainPanelPosEnd);
	}

	void MainPanelPosEnd()
	{
		Immortal<UIMgr>.instance.UICamera.enabled = true;
		PrevListPosX = -1f;
	}

	void Update()
	{
		if (PrevListPosX == MapList.transform.localPosition.x && AutoSetCheck == false)
			return;

		PrevListPosX = MapList.transform.localPosition.x;

		float CenterX = MapList.transform.localPosition.x;
		CenterX *= -1f;

		for (int i = 0; i < _MapObjects.Length; i++)
		{
			// Picks the first map whose local x minus one cell width lies within half a cell of
			// the view centre; if none does, SelectIdx keeps its previous value.
			if(CenterX - grid.cellWidth / 2f <= (_MapObjects[i].transform.localPosition.x - grid.cellWidth))
			{
				if (CenterX + grid.cellWidth / 2f > (_MapObjects[i].transform.localPosition.x - grid.cellWidth))
				{
					SelectIdx = i;
					break;
				}
			}
		}

		// Effects show for maps within one index of CenterIdx. For example, a list x of -1000
		// gives -2.08, which truncates to -2 and flips to 2, so maps 1, 2 and 3 show their
		// effects.
		int CenterIdx = (int)(MapList.transform.localPosition.x / 480);
		if(CenterIdx < 0)
		{
			CenterIdx *= -1;
		}

		CenterX += grid.cellWidth;
		for (int i = 0; i < _MapObjects.Length; i++)
		{
			// The scale factor is 1 - 0.3 * min(|x|, 1), taken from the map's world x and shifted
			// by MainPanel while the stage panel is open, so it runs from 1 at the centre down to
			// 0.7. For |x| = 0.5 it is 0.85, which gives a grey level of 216 for an unlocked map.
			float NowPosX = _MapObjects[i].transform.position.x;
			if(StageSelectOpen)
			{
				NowPosX -= MainPanel.transform.position.x;
			}
			if (NowPosX < 0f)
			{
				NowPosX *= -1f;
			}
			if (NowPosX > 1f)
				NowPosX = 1f;
			NowPosX /= 1;
			NowPosX *= 0.3f;
			NowPosX -= 1;
			if (NowPosX < 0f)
			{
				NowPosX *= -1f;
			}
			// The first map keeps full scale and its current tint while the list is pulled past
			// its start.
			if(CenterX - grid.cellWidth < 0f && i == 0)
			{
				_MapObjects[i].Center.transform.localScale = Vector3.one;
			}
			else
			{
				_MapObjects[i].Center.transform.localScale = NowPosX * Vector3.one;
				if (_MapObjects[i].Lock == false)
				{
					byte color = (byte)(255f * NowPosX);
					_MapObjects[i].uiTexture.color = new Color32(color, color, color, 255);
				}
				else
				{
					_MapObjects[i].uiTexture.color = new Color32(100, 100, 100, 255);
				}
			}

			int CheckValue = CenterIdx - i;
			if(CheckValue < 0)
			{
				CheckValue *= -1;
			}
			_MapObjects[i].ShowEffect((CheckValue < 2), NowPosX * Vector3.one);
		}

		if(Live == false)
		{
			if(AutoSetCheck == true)
			{
				AutoSetDelay -= Time.deltaTime;
				if(AutoSetDelay <= 0f)
				{
					AutoSetCheck = false;
					StopCoroutine("AutoSetPositionUpdate");
					StartCoroutine("AutoSetPositionUpdate", SelectIdx);
				}
			}
		}
	}

	/// <summary>
	/// Scrolls at 500 units per second toward idx * cellWidth and snaps exactly once the remaining
	/// distance is no more than one frame's step. If a stage panel opens, it stops early without
	/// snapping.
	/// </summary>
	private IEnumerator AutoSetPositionUpdate(int idx)
	{
		AutoSetPositionUpdateCheck = true;
		Vector3 TargetPos = new Vector3(idx * grid.cellWidth, 0f, 0f);
		float CenterX = MapList.transform.localPosition.x;
		CenterX *= -1f;

		float MoveX = 500f;
		if(CenterX < _MapObjects[idx].transform.localPosition.x - grid.cellWidth)
		{
			MoveX *= -1f;
		}

		while(true)
		{
            if (this.StageSelectOpen == true)
                break;

			float TargetMoveX = MoveX * Time.deltaTime;
			float NowPos = MapList.transform.localPosition.x * -1f;
			scrollView.MoveRelative(new Vector3(TargetMoveX, 0f, 0f));
			if ((TargetPos.x > NowPos ? (TargetPos.x - NowPos) : (NowPos- TargetPos.x)) <= (TargetMoveX < 0f ? (TargetMoveX * -1f) : TargetMoveX))
			{
				scrollView.mShouldMove = false;
				scrollView.SetPanelPos(TargetPos);
				break;
			}
			yield return null;
		}
		AutoSetPositionUpdateCheck = false;
	}

	/// <summary>
	/// Stops any snap in progress and jumps the scroll panel straight to the map, forcing Update to
	/// recompute on the next frame.
	/// </summary>
	private void SetImmediatelyPos(int idx)
	{
		PrevListPosX = -1f;
		AutoSetPositionUpdateCheck = false;
        StopAllCoroutines();
		Vector3 TargetPos = new Vector3(idx * grid.cellWidth, 0f, 0f);
		scrollView.SetPanelPos(TargetPos);
	}
    public void SetImmediatelyPos()
    {
        SetImmediatelyPos(ChoiceIdx);
		MainPanel.transform.localPosition = new Vector3(-320f, 0f, 0f);
    }

	bool bCurStage = false;

	/// <summary>
	/// _mapNumber is one-based. Dot i of map 2 is stage 201 + i on level 1 and 30201 + i on level
	/// 2. Cleared dots turn orange, the first uncleared dot found while bCurStage is false turns
	/// white, and every later uncleared dot turns grey.
	/// </summary>
	private void ViewMapPoint(Transform _parent, int _mapNumber)
	{
		// Turned off while no current-stage marker has been found yet. It is turned on again only
		// on level 1, at the current stage's dot.
		if (bCurStage == false)
			pointLight.SetActive(false);

		Transform _transform = _parent.Find("Center");
		if (_transform != null)
		{
			Transform _child = _transform.Find("mapPoint");

			if (_child != null)
			{
				for (int i = 0; i < _child.transform.childCount; i++)
				{
					int stageId = _mapNumber * 100 + i + 1;
					if(Immortal<NetData>.instance.SingleStageLevel == 2)
					{
						stageId += 30000;
					}
					bool activeCheck = false;

					for (int j = 0; j < Immortal<NetData>.instance.StageClearList.Count; j++)
					{
						if (Immortal<NetData>.instance.StageClearList[j].stage_id == stageId && Immortal<NetData>.instance.StageClearList[j].clear_rank > 0)
						{
							activeCheck = true;
							break;
						}
					}

					if (activeCheck == true)
					{
						_child.transform.GetChild(i).GetComponent<UISprite>().color = new Color32(255, 174, 0, 255);
					}
					else
					{
						// On level 2, when stage 1015 has no clear with a nonzero rank, the first
						// uncleared dot that is a map's first dot sets bCurStage without turning
						// white, so every uncleared dot from there on is grey.
						if(bCurStage == false && Immortal<NetData>.instance.SingleStageLevel == 2 && i == 0)
						{
							if (Immortal<NetData>.instance.StageClearList.Find(data => data.stage_id == 1015 && data.clear_rank != 0) == null) 
							{
								bCurStage = true;
							}
						}

						if (bCurStage == false)
						{
							bCurStage = true;
							_child.transform.GetChild(i).GetComponent<UISprite>().color = Color.white;
							if(Immortal<NetData>.instance.SingleStageLevel == 1)
							{
								pointLight.SetActive(true);
								pointLight.transform.parent = _child.transform.GetChild(i);
								pointLight.transform.localPosition = Vector3.zero;
							}
						}
						else
						{
							_child.transform.GetChild(i).GetComponent<UISprite>().color = new Color32(71, 71, 71, 255);
						}
					}
				}
			}
		}
	}
}
