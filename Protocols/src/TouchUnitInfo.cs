/*
 * Opens a unit detail panel when an inventory slot is pressed and held still for more than half a
 * second. SetOnPressInvenSlot hooks the press handler onto a GameObject and stores its options in
 * static fields, so the most recent call's options apply to every hooked slot. A press starts the
 * ShowInfo timer through Task, and a release stops it. Once the panel opens, the slot's
 * drag-scrolling is turned off until a panel button or ScrollViewActiveUpdate turns it back on.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System.Collections;
using System;
using System.Collections.Generic;

public class TouchUnitInfo : MonoBehaviour
{
    public static System.Action PressCall;
    public static System.Action SetDataCall;
    public static bool NotUnitManager = false;

    static Task _holdTask;

    public static float time;
    static UIEventListener.BoolDelegate evi;
    /// <summary>
    /// Assigning onPress replaces any earlier press handler on go, and because the options are
    /// static, configuring another slot overrides them for all slots.
    /// </summary>
    public static void SetOnPressInvenSlot(GameObject go, bool _NotUnitManager = false, System.Action _pressCall = null, System.Action _SetData = null)
    {

        UIEventListener.Get(go).onPress = _OnPressInvenSlot;
        NotUnitManager = _NotUnitManager;
        PressCall = _pressCall;
        SetDataCall = _SetData;
    }

    private static void _OnPressInvenSlot(GameObject sender, bool bpress)
    {
        // Both presses and releases are ignored during a tutorial.
        if (TutorialMgr.TutorialActive)
            return;

        if (bpress)
        {
            UnitkeepInvenContent slot = sender.GetComponent<UnitkeepInvenContent>();
            GameObject detailOpenCheck = UIMgr.GetUI("UnitInfoPanel");

            // No timer starts while the detail panel is already showing.
            if (detailOpenCheck != null && detailOpenCheck.activeSelf)
                return;

            // Any earlier timer left in _holdTask is replaced, not stopped.
            _holdTask = new Task(ShowInfo(bpress, slot));
        }
        else
        {
            // Releasing before the threshold stops the timer, so no panel opens.
            if (_holdTask != null)
                _holdTask.Stop();
        }
    }

    static IEnumerator ShowInfo(bool press, UnitkeepInvenContent slot)
    {
        Vector3 StartPos = slot.transform.position;
        // The count only grows on frames where the slot is still at its start position, so moving
        // it pauses the count without resetting it; at 60 fps about 31 still frames pass 0.5 s.
        time = 0f;
        while (true)
        {
            // Ends quietly if the slot is destroyed while held.
            if (slot == null || slot.transform == null)
                yield break;

            if (StartPos == slot.transform.position)
                time += Time.deltaTime;

            if (time > .5f)
            {
                time = 0f;

                GameObject obj = UIMgr.Open("UnitInfoPanel", Immortal<NetData>.instance.GetUnitData(slot.SlotData.unitData.pc_gsn), new Vector3(0f,0f,0f));
                UnitInfoPanel panel = obj.GetComponent<UnitInfoPanel>();

                panel.BackGround.gameObject.SetActive(true);
                if (PressCall != null)
                    PressCall();


                panel.SetDataCall = SetDataCall;

                // A non-null SetDataCall also sets bGetItemLink on the panel.
                if (SetDataCall != null)
                    panel.bGetItemLink = true;


                yield return null;

                UIDragScrollView SelectScroll = slot.gameObject.GetComponent<UIDragScrollView>();

                if (SelectScroll != null)
                {
                    // ScrollViewActiveUpdate re-enables scrolling after ten seconds if no panel
                    // button has done so first.
                    SelectScroll.enabled = false;

                    new Task(ScrollViewActiveUpdate(SelectScroll));
                }


                // By default the button closes all UI and opens UnitManagerPanel for this unit;
                // with NotUnitManager it only restores scrolling.
                if (!NotUnitManager)
                {
                    obj.GetComponent<UnitInfoPanel>().SetOneButtonType(LowDataMgr.GetLocale(130392).desc, () =>
                    {
                        if (SelectScroll != null)
                            SelectScroll.enabled = true;
                        
                        UIMgr.UIShutDown();
                        UIMgr.Open("UnitManagerPanel", UnitManagerPanel.PanelType.None, slot.SlotData.unitData.pc_gsn);
                    },isBlackBow: true, noCall: () =>
                    {
                        if (SelectScroll != null)
                            SelectScroll.enabled = true;
                    });
                }
                else
                {
                    obj.GetComponent<UnitInfoPanel>().SetOneButtonType(LowDataMgr.GetLocale(2903).title, () =>
                    {
                        if (SelectScroll != null)
                            SelectScroll.enabled = true;

                    }, isBlackBow: true, noCall: () =>
                    {
                        if (SelectScroll != null)
                            SelectScroll.enabled = true;
                    });
                }

                yield break;
            }

            yield return null;
        }
    }

    static IEnumerator ScrollViewActiveUpdate(UIDragScrollView _SelectScroll)
    {
        // This local countdown hides the static time field.
        float time = 10f;
        while (true)
        {
            time -= Time.deltaTime;
            if (_SelectScroll == null)
                yield break;

            if (time <= 0f)
            {
                // Scrolling is only switched back on if it is still off.
                if (_SelectScroll != null && !_SelectScroll.enabled)
                    _SelectScroll.enabled = true;

                yield break;
            }

            yield return null;
        }
    }
}
