using System;
using UnityEngine;

/// <summary>
/// Helpers the mine and shop screens use: price shortfalls, number text, the main camera, grade
/// sprites and placing a unit's model in a UI slot.
/// </summary>
public static partial class UIHelper
{
    /// <summary>The rim colour unit models get while they are shown in the UI.</summary>
    public static readonly Color UIRimColor = new Color(0.5f, 0.5f, 0.5f, 1f);

    static GameObject mainCameraObj;

    /// <summary>
    /// How much of the asset (BUYCOST_TYPE_CODE: GOLD reads NetData.Gold; the player holds none of any
    /// other here) is missing to pay cost; 0 when there is enough.
    /// </summary>
    public static uint GetDeficiencyCostValue(uint costType, uint cost)
    {
        uint have = costType == (uint)BUYCOST_TYPE_CODE.GOLD ? Immortal<NetData>.instance.Gold : 0u;
        return cost > have ? cost - have : 0u;
    }

    /// <summary>The number with thousands separators, e.g. 1,500.</summary>
    public static string GetCommaStr(long value)
    {
        return value.ToString("N0");
    }

    /// <summary>
    /// The scene's main camera (the camera tagged MainCamera); one is made on first use when the scene
    /// has none.
    /// </summary>
    public static GameObject MainCameraObj
    {
        get
        {
            if (mainCameraObj == null)
            {
                Camera cam = Camera.main;
                if (cam != null)
                    mainCameraObj = cam.gameObject;
                else
                {
                    mainCameraObj = new GameObject("Main Camera") { tag = "MainCamera" };
                    mainCameraObj.AddComponent<Camera>();
                }
            }
            return mainCameraObj;
        }
    }

    public static void SetMainCameraActive(bool active)
    {
        MainCameraObj.SetActive(active);
    }

    /// <summary>
    /// Shows a unit's grade on sprite: "grade_" and the star grade, then "_a" and the awaken type and
    /// "_t" and the transcend grade when they are above 0; the sprite is scaled by scale.
    /// </summary>
    public static void ChangeGradeSprite(UISprite sprite, int grade, float scale, uint awakenType, byte transcendGrade)
    {
        string name = "grade_" + grade;
        if (awakenType > 0)
            name += "_a" + awakenType;
        if (transcendGrade > 0)
            name += "_t" + transcendGrade;
        sprite.spriteName = name;
        sprite.transform.localScale = Vector3.one * scale;
    }

    /// <summary>
    /// Places the model of the player's unit pc_gsn under parent: the model of its grade's resource
    /// (Resources/Character/prefab), handed to onLoaded; onLoaded gets null when the unit, its rows or
    /// its model are missing. The team and the three options (false from the UI slots) change nothing
    /// for a model shown in the UI.
    /// </summary>
    public static void CreateAndPlacementUnit(uint pc_gsn, Transform parent, int grade, Action<GameObject> onLoaded,
        eTeamType team, bool option1, bool option2, bool option3)
    {
        GameObject prefab = null;
        NetData.UnitData unit = Immortal<NetData>.instance.GetUnitData(pc_gsn);
        UnitLowData.GradeInfo gradeInfo = unit == null ? null : LowDataMgr.GetUnitGradeInfo(unit.pc_id, grade);
        ResourceLowData.UnitInfo resource = gradeInfo == null ? null : LowDataMgr.GetUnitResourceData(gradeInfo.resource);
        if (resource != null)
            prefab = Resources.Load("Character/" + resource.prefab) as GameObject;
        if (prefab == null)
        {
            Debug.LogError("No model for unit " + pc_gsn);
            onLoaded(null);
            return;
        }
        onLoaded(UnityEngine.Object.Instantiate(prefab, parent));
    }

    /// <summary>Gives each renderer the UI rim colour (UIRimColor).</summary>
    public static void SetRimShaderColor(SkinnedMeshRenderer[] renderers)
    {
        foreach (SkinnedMeshRenderer renderer in renderers)
        {
            RimShaderColor rim = renderer.GetComponent<RimShaderColor>();
            if (rim == null)
                rim = renderer.gameObject.AddComponent<RimShaderColor>();
            rim.color = UIRimColor;
        }
    }
}

/// <summary>The rim colour of a model's shader (the engine draws it; here it is kept).</summary>
public class RimShaderColor : MonoBehaviour
{
    public Color color;
}
