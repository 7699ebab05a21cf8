/*
 * Shows a skip toggle over a cutscene and runs a skip callback, clearing it after it runs. SetData
 * loads the saved toggle under the given key, and a click flips, saves and, when on, skips at
 * once. After LateInit sets Live, Update counts down while auto start or the toggle is on, then
 * skips; Prev skips and closes.
 */
using UnityEngine;

public class CutSceneSkipPanel : UIBasePanel
{
    public GameObject SkipButton;
    public GameObject CheckUi;

    System.Action SkipCallBack;
    string skipPrefsKey;
    /// <summary>
    /// Seconds left before auto skip; SetData does not reset it.
    /// </summary>
    float AutoSkipDelay = 2;
    bool isSkipStatus;
    bool Live;

    public override void Init()
    {
        UIEventListener.Get(SkipButton).onClick = (GameObject go) =>
        {
            isSkipStatus = !isSkipStatus;
            CheckUi.SetActive(isSkipStatus);
            PlayerPrefs.SetInt(skipPrefsKey, isSkipStatus ? 1 : 0);
            if (isSkipStatus && SkipCallBack != null)
            {
                SkipCallBack();
                SkipCallBack = null;
            }

        };

        // Keeps Update idle until LateInit.
        Live = false;
        base.Init();
    }

    public void SetData(string skipPrefsKey, System.Action SkipCallBack)
    {
        this.skipPrefsKey = skipPrefsKey;
        this.SkipCallBack = SkipCallBack;
        // A missing key reads as 0, so skipping starts off.
        isSkipStatus = PlayerPrefs.GetInt(skipPrefsKey) == 1;
        CheckUi.SetActive(isSkipStatus);
    }

    public override void LateInit()
    {
        base.LateInit();
        Live = true;
    }

    void Update()
    {
        if (!Live) return;
        if (RaidGameInfo.AutoStartActive || isSkipStatus)
        {
            AutoSkipDelay -= Time.deltaTime;
            if (AutoSkipDelay <= 0)
            {
                if (SkipCallBack != null)
                {
                    SkipCallBack();
                }
                SkipCallBack = null;
                // Ends the countdown; the panel stays open.
                Live = false;
            }
        }
    }



    public override PrevReturnType Prev()
    {
        if (SkipCallBack != null)
        {
            SkipCallBack();
        }
        SkipCallBack = null;
        Live = false;
        Close();
        return PrevReturnType.Not;
    }
}
