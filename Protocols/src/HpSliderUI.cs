/*
 * Keeps an HP bar over one unit: Show binds the unit from a target object, and both Update and the
 * HPSLIDER_UPDATE event move the bar to the unit's projected position and refresh its HP fraction.
 */
using UnityEngine;

public class HpSliderUI : MonoBehaviour {
	public UISlider hpSlider;
	public uint Suid;
	private Unit owner;
	private float height;

    private void Start() {
		Singleton<EventListner>.instance.RegisterListner("HPSLIDER_UPDATE", HPSLIDER_UPDATE);
	}
	private void OnDestroy() {
		Singleton<EventListner>.instance.RemoveEvent("HPSLIDER_UPDATE", HPSLIDER_UPDATE);
	}

	private void HPSLIDER_UPDATE(object obj) {
		if (this == null || gameObject == null || !gameObject.activeInHierarchy) {
			return;
		}
		PosUpdate();
	}


    public void Show(GameObject _target) {
        if(null == _target || null == _target.GetComponent<Unit>()) {
			return;
		}
        
        owner = _target.GetComponent<Unit>();
        gameObject.SetActive(true);
        height = owner.Height;
		hpSlider.value = (float)owner.CharInfo.Hp / (float)owner.CharInfo.MaxHp;
		PosUpdate();
	}

	private void Update()
	{
		// Once this line turns the bar off, Unity stops calling Update on it, so only Show makes
		// it visible again.
		gameObject.SetActive(null != owner && owner.Usable);
		PosUpdate();
	}
	
	private void PosUpdate()
	{
		if (!gameObject.activeInHierarchy) {
			return;
		}
		transform.position = GetUIPos();
		hpSlider.value = (float)owner.CharInfo.Hp / (float)owner.CharInfo.MaxHp;
	}
	
	private Vector3 GetUIPos()
	{
		//NGUI UICamera이 없을 경우 예외처리
		if (null == UICamera.mainCamera) return Vector3.one * 9999;

        Vector3 tPos = owner.transform.position; 
		// The cached height lifts the point above the unit's origin before it is projected through
		// the main camera into NGUI space.
		tPos.y += height;

        Vector2 screenPos = Camera.main.WorldToScreenPoint(tPos);
		return UICamera.mainCamera.ScreenToWorldPoint(screenPos);
	}
}
