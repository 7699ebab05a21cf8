using UnityEngine;

/// <summary>
/// The mail reward table, Resources/LowData/Mail.json: what a reward sent by mail gives.
/// </summary>
public static partial class LowDataMgr
{
    /// <summary>The mail reward's row, or null when the table has no such row.</summary>
    public static MailLowData.DataInfo GetMailData(ushort id)
    {
        return Table<MailLowData.DataInfo>("Mail").Find(d => d.id == id);
    }

    /// <summary>
    /// Shows a mail reward: the icon of what it gives (an equipment row for rewardType 2, with its
    /// grade on gradeIcon when given; an item row for every other kind) at scale, its name on
    /// nameLabel when given, and its amount on countLabel.
    /// </summary>
    public static void MailDataIconAndLabelSetting(MailLowData.DataInfo mail, UISprite icon, UILabel nameLabel, UILabel countLabel, float scale = 1.0f, UISprite gradeIcon = null)
    {
        icon.atlas = AtlasMgr.GetAtlases(1);
        uint nameId;
        if (mail.rewardType == 2)
        {
            EquipmentLowData.DataInfo equip = GetEquipmentData(mail.itemLink);
            icon.spriteName = equip.icon;
            nameId = equip.stringId;
            if (gradeIcon != null)
                gradeIcon.spriteName = "grade_" + equip.grade;
        }
        else
        {
            ItemLowData.DataInfo item = GetItemLowdata(mail.itemLink);
            icon.spriteName = item.icon;
            nameId = item.stringId;
        }
        icon.transform.localScale = Vector3.one * scale;
        if (nameLabel != null)
            nameLabel.text = GetLocale(nameId).title;
        countLabel.text = mail.value.ToString("N0");
    }
}

public class MailLowData
{
    public class DataInfo
    {
        public uint id;
        /// <summary>What kind of reward: 2 equipment, 7 item, …; itemLink names the row it gives.</summary>
        public int rewardType;
        public uint itemLink;
        /// <summary>How many it gives.</summary>
        public uint value;
    }
}
