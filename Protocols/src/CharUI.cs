/// <summary>
/// A unit's slot on a result screen: level, element icon, grade icon and, when asked, a bar of how far
/// its level is toward its grade's max level.
/// </summary>
public class CharUI
{
    public UILabel lvLabel;
    public UISprite propertyIcon;
    public UISprite gradeIcon;
    public UIProgressBar expBar;

    public Pc Unit;
    bool showExp;

    public void Init(PlayerController owner, Pc unit, bool showExp)
    {
        Unit = unit;
        this.showExp = showExp;
    }

    /// <summary>Shows the unit's current values.</summary>
    public void Update()
    {
        if (Unit == null)
            return;
        PcSyncData data = Unit.syncData;
        lvLabel.text = "Lv." + Unit.CharInfo.Level;
        UIHelper.ChangeGradeSprite(gradeIcon, data.Grade, 1f, data.AwakenType, data.Transcend);
        UnitLowData.DataInfo row = LowDataMgr.GetUnitData(data.LowID);
        propertyIcon.spriteName = row == null ? "" : MathHelper.PropertiToString(row.property);

        expBar.gameObject.SetActive(showExp);
        UnitLowData.GradeInfo grade = LowDataMgr.GetUnitGradeData(data.LowID, data.Grade, data.AwakenType);
        if (showExp && grade != null && grade.maxLevel > 0)
            expBar.value = (float)Unit.CharInfo.Level / grade.maxLevel;
    }
}
