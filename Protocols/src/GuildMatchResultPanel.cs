/*
 * Shows the end-of-match result. LateInit takes a success flag and the player's controller from
 * parameters and sets the message. On success it plays a wing and title cutscene before the result
 * view; on failure it goes straight to that view. CreateModel builds the view by cloning each
 * unit's model into up to five slots around a fixed camera point, hiding the originals and binding
 * a CharUI to each shown unit.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class GuildMatchResultPanel : UIBasePanel {

	public GameObject TopGroup;
	public GameObject ResultGroup;
	public GameObject Characters;
	public GameObject BaseBackGround;
	public GameObject ExitButton;
	public GameObject rewardSlotGrid;
	
	public UILabel InfoLabel1;
	public UILabel InfoLabel2;
	
	public TweenPosition WingSprite;
	public TweenScale SuccessSprite;

	private List<CharUI> charUIList = new List<CharUI>();

	GameObject RewardSlotPrefab; //!< 상자 prefab

    Transform[] unitSlots;
    PlayerController PlayerCtlr;

    List<NetData.GachaDataGroup> CardGachaList;
	private bool	isSuccess;

	public override void Init() {
		base.Init();

		UIEventListener.Get (this.ExitButton).onClick = (go) => {
			Immortal<SceneManager>.instance.LobbyActionEvent(_STATE.PVP_GAME, _ACTION.GO_TOWN, 0u);
        };

		// AddRewardSlot uses this prefab to spawn reward entries under rewardSlotGrid.
		RewardSlotPrefab = ResourceMgr.LoadUI("Reward/Contents/RewardSlot") as GameObject;
	}

	public override void LateInit () 
	{
		// 결과에 필요한 파라미터 처리
		isSuccess = (bool)parameters[ 0 ];
		// parameters must hold the success flag at index 0 and the PlayerController at index 1, or
		// these casts fail.
		PlayerCtlr = (PlayerController)parameters[ 1 ];
		
		SetData();

		if(isSuccess) StartCoroutine(WingCutscene());
		else
		{
			TopGroup.SetActive(false);
			ResultGroup.SetActive(true);
			
			CreateModel();
		}
	}

    /// <summary>
    /// Waits 0.2 seconds, shows the top group and starts the title once the wing tween ends. It
    /// then polls each frame until the title tween completes and waits one more second before
    /// sliding the top group out. Only when that slide finishes does the result view appear.
    /// </summary>
    IEnumerator WingCutscene()
    {
	    yield return new WaitForSeconds(0.2f);
        TopGroup.gameObject.SetActive(true);

        TweenPosition wingTw = WingSprite;
        TweenScale textTw = SuccessSprite;
        
        wingTw.AddOnFinished( () => {
            textTw.gameObject.SetActive(true);
        });
        
	    textTw.AddOnFinished(() => {
	    
	    });
	    // Polling is needed because the title object only becomes active inside the wing tween's
	    // callback.
	    while (textTw.tweenFactor < 1f)

		    yield return null;

		yield return new WaitForSeconds(1f);

        TweenPosition toptw = Find<TweenPosition> (this.transform, "TopGroup");
		toptw.enabled = true;
		toptw.AddOnFinished(() =>
		{
			TopGroup.SetActive(false);
			ResultGroup.SetActive(true);
			
			CreateModel();
		});
    }
	
	private void SetData()
	{
		// The result view stays hidden until the cutscene or the failure path turns it on.
		ResultGroup.SetActive(false);
		
		if(isSuccess)
		{
			InfoLabel2.text = LowDataMgr.GetLocale( 130283u ).desc;
        }
		else
		{
			InfoLabel2.text = LowDataMgr.GetLocale( 130284u ).desc;
		}
	}


	private void CreateModel()
	{
        // 유닛 모델 생성
		BaseBackGround.SetActive(false);

        // 최대 유닛은 5개로
        int unitSlotCnt = 5;
        // Each of the five slot transforms, named Slot1 to Slot5 under Characters, gets a CharUI
        // built from its child widgets.
        unitSlots = new Transform[unitSlotCnt];
		for (int i = 0; i < unitSlots.Length; i++)
		{
			unitSlots[i] = Find<Transform> (Characters.transform, "Slot" +(i+1).ToString());

            CharUI charUI = new CharUI();
            charUI.lvLabel = Find<UILabel>(unitSlots[i], "LvLabel");
            charUI.propertyIcon = Find<UISprite>(unitSlots[i], "PropertyIcon");
            charUI.gradeIcon = Find<UISprite>(unitSlots[i], "GradeIcon");
            charUI.expBar = Find<UIProgressBar>(unitSlots[i], "ExpSlider");

            charUIList.Add(charUI);
		}
		
		RtsCamera rtsCamera = Immortal<CameraManager>.instance.RtsCamera;
		Vector3 lookAt = new Vector3(0f, -2.9f, 0.0f);
		Quaternion modelRot = Quaternion.Euler(new Vector3(0.0f, 0.0f, 0.0f));

		rtsCamera.JumpTo(lookAt, true);
		rtsCamera.Smoothing = false;
		rtsCamera.Distance = 7.4f;
		rtsCamera.LookAtHeightOffset = -2.3f;
		rtsCamera.Tilt = 7f;
		rtsCamera.Rotation = 180f;
		
		// Each leader is inserted at index 0 and the other units are appended, so the leader lands
		// in slot 0 at lookAt; with two leaders, the one found later comes first.
		List<Pc> tempList = new List<Pc>();
		foreach( Pc pc in PlayerCtlr.Units ){
			if( pc.IsLeader ){
				tempList.Insert(0, pc);
			}else{
				tempList.Add(pc);
			}
		}

		for (int i = 0; i < unitSlots.Length; i++)
		{
			// Slots past the unit count are hidden; three units, for example, hide Slot4 and
			// Slot5.
			Pc pc = (tempList.Count > i) ? tempList[i] : null;
			if(null == pc )	{
				unitSlots[i].gameObject.SetActive(false);
				continue;
			}
			
			// 활성화
			pc.Model.Main.SetActive(true);
			GameObject model = Instantiate(pc.Model.Main) as GameObject;
				
			// 스케일 맞추기
			model.transform.localScale = pc.Model.Main.transform.localScale;
			Vector3 slotPos = lookAt;
			// Slot 0 stays at lookAt; slots 1 and 2 sit 2.5 to either side at z -1, and slots 3
			// and 4 sit 5 to either side at z -2.
			switch(i)
			{
			case 1:	
				slotPos.x += 2.5f;
				slotPos.z += -1.0f;
				break;
			case 2:
				slotPos.x += -2.5f;
				slotPos.z += -1.0f;
				break;
			case 3:
				slotPos.x += 5.0f;
				slotPos.z += -2.0f;
				break;
			case 4:
				slotPos.x += -5.0f;
				slotPos.z += -2.0f;
				break;
			}
			
			// 위치, 회전 지정	
			model.transform.position = slotPos;
			model.transform.rotation = modelRot;
			
			// After a win the clone plays the victory animation; otherwise it cross-fades to idle.
			if( isSuccess ){
				StartCoroutine(Unit.VictoryAniUpdate(model, pc.Animator.GetAnimName(eAnimName.Anim_victory), pc.Animator.GetAnimName(eAnimName.Anim_idle)));
			}else{
				model.GetComponent<Animation>().CrossFade( pc.Animator.GetAnimName(eAnimName.Anim_idle) );
			}
				
			// 원본은 비활성화 시켜버리기
			pc.gameObject.SetActive(false);
				
			// 쉐이더 설정
			UIHelper.SetRimShaderColor(pc.Model.GetSkinnedMeshRenders());

			pc.FSM.Enable(UnitState.Idle);
			pc.PlayAnim(eAnimName.Anim_idle, false, 0f, true, true);
			pc.StaticState(true, 0.1f);
		}


		int charCount = tempList.Count;
		// Only the first five units get a CharUI, matching the number of slots built above.
		for(int i=0; i<charCount; i++){
			if(i >= charUIList.Count) continue;

            CharUI charUI = charUIList[i];
            charUI.Init(PlayerCtlr, tempList[i], false);
            charUI.Update();
        }
	}

	/// <summary>
	/// Null data is ignored; otherwise a RewardSlot is spawned under the grid, filled and tweened
	/// in.
	/// </summary>
	void AddRewardSlot( NetData.GachaData gachaData )
	{
		if( gachaData == null ) return;
		
		GameObject ob = NGUITools.AddChild(rewardSlotGrid, RewardSlotPrefab);
		
		RewardSlot rslot = ob.GetComponent< RewardSlot>();
		rslot.Init( gachaData );
		rslot.StartTween();
	}
}
