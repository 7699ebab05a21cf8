/*
 * Displays one material item slot and reports clicks to CallBack with the slot itself; either
 * Setup overload shows all parts with the selection off.
 */
using UnityEngine;
using System;

public class MaterialItemSlot : MonoBehaviour
{
    public Action<MaterialItemSlot> CallBack;
    public GameObject SelectPanel;
    public GameObject BackGround;
    public UISprite ItemIcon;
    public UILabel CountLabel;

    public ItemLowData.DataInfo ItemData;

    void Start()
    {
        UIEventListener.Get(gameObject).onClick = (go) =>
        {
            if (CallBack != null)
                CallBack(this);
        };
    }

    /// <summary>
    /// Items set up from low data show no count label.
    /// </summary>
    public void Setup(ItemLowData.DataInfo item)
    {
        SetAllActive(true);
        SetSelect(false);
        CountLabel.gameObject.SetActive(false);

        ItemData = item;
        ItemIcon.spriteName = item.icon;
        ItemIcon.MakePixelPerfect();
    }

    public void SetSelect(bool selected)
    {
        SelectPanel.SetActive(selected);
    }

    /// <summary>
    /// Passing true turns SelectPanel on as well, so each Setup follows it with SetSelect(false).
    /// </summary>
    public void SetAllActive(bool active)
    {
        SelectPanel.SetActive(active);
        ItemIcon.gameObject.SetActive(active);
        BackGround.SetActive(active);
        CountLabel.gameObject.SetActive(active);
    }

    /// <summary>
    /// Looks the item up by material_id and shows its count as x followed by cnt, so a count of 5
    /// reads x5.
    /// </summary>
    public void Setup(NetData.MaterialItemData data)
    {
        SetAllActive(true);
        SetSelect(false);
        CountLabel.gameObject.SetActive(true);

        ItemData = LowDataMgr.GetItemLowdata((uint)data.material_id);
        ItemIcon.spriteName = ItemData.icon;
        ItemIcon.MakePixelPerfect();
        CountLabel.text = string.Format("x{0}", data.cnt);
    }
}
