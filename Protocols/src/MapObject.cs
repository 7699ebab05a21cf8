/*
 * Shows one area on the stage-select map. Setup decides from the clear list whether the area is
 * locked, then sets its name and lock icon, and loads an effect once for unlocked areas. The
 * owning MapSelectPanel, held in parent, then drives the object through ShowEffect,
 * EffectSetRenderQ and SetLock, and receives its click, drag and press events so the list can snap
 * to a map after a drag is released.
 */
using System.Collections.Generic;
using UnityEngine;

public class MapObject : MonoBehaviour {

	public UISprite LockIcon;
	public UILabel NameLabel;
	public UITexture uiTexture;
	public GameObject Center;
	public BoxCollider boxCol;

	[HideInInspector]
	public MapSelectPanel parent;

	[HideInInspector]
	public bool Lock = true;

	/// <summary>
	/// When true, ShowEffect leaves the effect's active state alone but still rescales it.
	/// </summary>
	public bool NotEffectUpdate = false;

	/// <summary>
	/// SetRenderQueue components of the loaded effect, kept so EffectSetRenderQ can resync them to
	/// a panel later; null until the load callback runs.
	/// </summary>
	private SetRenderQueue[] queue;
	private bool FirstCreate = true;

	GameObject Effect;

	/// <summary>
	/// idx is zero-based, and the area looked up is idx + 1 at the current single-stage level. Area
	/// 0 unlocks whenever it has stages; any other area unlocks when the clear list holds a nonzero
	/// rank for the requireStageId of its first stage.
	/// </summary>
	public void Setup(int idx, UIPanel _panel)
	{
		List<StageLowData.DataInfo> areaStages = LowDataMgr.GetStageArea(idx + 1, Immortal<NetData>.instance.SingleStageLevel);

		// With an empty list Lock keeps its previous value, which is true for a new object.
		if(areaStages.Count > 0)
		{
			NameLabel.text = LowDataMgr.GetLocale(areaStages[0].AreaName).title;

			if(idx == 0)
			{
				Lock = false;
			}
			else if (Immortal<NetData>.instance.StageClearList.Count == 0 || areaStages == null || areaStages.Count == 0)
			{
				Lock = true;
			}
			else
			{
				for (int i = 0; i < Immortal<NetData>.instance.StageClearList.Count; i++)
				{
					if (Immortal<NetData>.instance.StageClearList[i].stage_id == LowDataMgr.GetStage(areaStages[0].stageId).requireStageId && Immortal<NetData>.instance.StageClearList[i].clear_rank != 0)
					{
						Lock = false;
						break;
					}
				}
			}
		}

		if (!Lock)
		{
			SetEffect(idx, _panel);

			if (LockIcon != null)
			{
				LockIcon.gameObject.SetActive(false);
			}
		}
		else
		{
			if (LockIcon != null)
			{
				LockIcon.gameObject.SetActive(true);
			}
		}
	}
	
	public void ShowEffect(bool type, Vector3 size)
	{
		if(Effect != null)
		{
			if(NotEffectUpdate == false)
			{
				Effect.SetActive(type);
			}
		}

		if(type)
		{
			if(Effect != null)
			{
				Effect.transform.localScale = size;
			}
		}
	}

	public void EffectSetRenderQ(UIPanel _panel)
	{
		if (queue != null)
		{
			for (int i = 0; i < queue.Length; i++)
			{
				queue[i].renderQueue = _panel.startingRenderQueue + 5;
			}
		}
	}

	/// <summary>
	/// Runs once per object: FirstCreate is cleared before the performance check, so with
	/// GamePerformance off no later call loads the effect either.
	/// </summary>
	private void SetEffect(int idx, UIPanel _panel)
	{
		if (FirstCreate == false)
		{
			return;
		}
		FirstCreate = false;

		string str = string.Empty;

		switch (idx)
		{
			case 0: str = "Fx_stage_map1"; break;
			case 1: str = "Fx_stage_map2"; break;
			case 2: str = "Fx_stage_map3"; break;
			case 3: str = "Fx_stage_map4"; break;
			case 4: str = "Fx_stage_map5"; break;
			case 5: str = "Fx_stage_map3"; break;
			case 6: str = "Fx_stage_map7"; break;
			case 7: str = "Fx_stage_map2"; break;
			case 8: str = "Fx_stage_map9"; break;
			case 9: str = "Fx_stage_map10"; break;
		}

		if (GameDefine.GamePerformance == false)
		{
			return;
		}

		// The instance is parented here with an identity local transform, and its render queues
		// are set 5 above the panel's starting queue; it stays inactive until ShowEffect turns it
		// on.
		AssetbundleLoader.GetEffect(str,delegate(GameObject trn)
            {
		        if(trn == null || _panel == null)
		        {
			        return;
		        }
                
                GameObject inst = Instantiate(trn);
                queue = inst.GetComponentsInChildren<SetRenderQueue>();
                for(int i = 0; i < queue.Length; i++)
                {
		            queue[i].renderQueue = _panel.startingRenderQueue + 5;
                }
		        inst.transform.parent = transform;
		        inst.transform.localPosition = Vector3.zero;
		        inst.transform.localScale = Vector3.one;
		        inst.transform.localRotation = Quaternion.identity;
                Effect = inst.gameObject;
		        Effect.SetActive(false);
            },false,false);
	}

	void OnClick()
	{
		DragActive = false;
		if(parent != null)
		{
			parent.SetMyClick(this);
		}
	}
	bool DragActive = false;
	void OnDrag(Vector2 delta)
	{
		if (TutorialMgr.TutorialActive)
			return;
		
		DragActive = true;
		if(parent != null)
		{
			parent.SetClick(true);
		}
	}

	/// <summary>
	/// Only a release that ends a drag reports back, which lets the parent start its snap-to-map
	/// delay.
	/// </summary>
	void OnPress(bool pressed)
	{
		if (TutorialMgr.TutorialActive)
			return;

		if(parent != null)
		{
			if(pressed == false && DragActive == true)
			{
				parent.SetClick(pressed);
				DragActive = false;
			}
		}
	}

	/// <summary>
	/// Locking disables the collider, so the map stops receiving clicks.
	/// </summary>
	public void SetLock(bool type)
	{
		boxCol.enabled = !type;
	}
}
