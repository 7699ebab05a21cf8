using UnityEngine;

/// <summary>
/// The player's units, one inventory slot each; holding a slot opens the unit's details
/// (TouchUnitInfo). Parameters: the panel type and, optionally, the gsn of the unit to select.
/// </summary>
public class UnitManagerPanel : UIBasePanel
{
    public enum PanelType
    {
        None,
    }

    public UIGrid grid;
    /// <summary>An inactive slot with a Label, cloned for each unit.</summary>
    public GameObject slotTemplate;
    public UILabel SelectLabel;

    public override void LateInit()
    {
        base.LateInit();
        foreach (NetData.UnitData unit in Immortal<NetData>.instance.UnitList)
        {
            GameObject slot = NGUITools.AddChild(grid.gameObject, slotTemplate);
            slot.name = "Slot" + unit.pc_gsn;
            slot.SetActive(true);
            slot.GetComponent<UnitkeepInvenContent>().SlotData.unitData = unit;
            slot.transform.Find("Label").GetComponent<UILabel>().text = "No." + unit.pc_id;
            TouchUnitInfo.SetOnPressInvenSlot(slot);
        }
        grid.repositionNow = true;

        NetData.UnitData selected = parameters.Length > 1 ? Immortal<NetData>.instance.GetUnitData((uint)parameters[1]) : null;
        SelectLabel.text = selected == null ? string.Empty : "No." + selected.pc_id;
    }
}
