using UnityEngine;

/// <summary>
/// One unit's details. Parameters: the unit (NetData.UnitData) and where to show it. The caller
/// sets its single button (SetOneButtonType); SetDataCall and bGetItemLink stay for the item links.
/// </summary>
public class UnitInfoPanel : UIBasePanel
{
    public GameObject BackGround;
    public UILabel NameLabel;
    public GameObject OkBtn;
    public UILabel OkLabel;
    public GameObject CloseBtn;

    public System.Action SetDataCall;
    public bool bGetItemLink;

    System.Action okCall;
    System.Action closeCall;

    public override void Init()
    {
        base.Init();
        UIEventListener.Get(OkBtn).onClick = sender => Finish(okCall);
        UIEventListener.Get(CloseBtn).onClick = sender => Finish(closeCall);
    }

    public override void LateInit()
    {
        base.LateInit();
        NetData.UnitData unit = (NetData.UnitData)parameters[0];
        transform.localPosition = (Vector3)parameters[1];
        NameLabel.text = string.Format("No.{0} #{1}", unit.pc_id, unit.pc_gsn);
    }

    /// <summary>
    /// The one button reads text and runs yesCall; closing runs noCall. isBlackBow dims what lies
    /// behind with the black background. Either way the screen closes first.
    /// </summary>
    public void SetOneButtonType(string text, System.Action yesCall, bool isBlackBow = false, System.Action noCall = null)
    {
        OkLabel.text = text;
        okCall = yesCall;
        closeCall = noCall;
        BackGround.SetActive(isBlackBow);
    }

    void Finish(System.Action call)
    {
        Close();
        if (call != null)
            call();
    }
}
