using System.Linq;
using UnityEngine;

/// <summary>
/// One camp of a territory on the guild war camps screen: its number, the territory's holder and how
/// many members of the guild shown stand in it (NetData.CampIdList).
/// </summary>
public class CampsContent : MonoBehaviour
{
    public UILabel NameLabel;
    public UILabel HolderLabel;
    public UILabel CountLabel;

    /// <summary>Shows camp idx (camp id idx + 1) of the territory land, held as defData says (null: nobody).</summary>
    public void CampsSetting(int idx, NetData.GuildDefenseTerritoryData defData, GuildWarCampsPanel panel, GuildLowData.LandDataInfo land)
    {
        gameObject.name = "Camp" + idx;

        uint campId = (uint)idx + 1;
        NameLabel.text = string.Format(LowDataMgr.GetLocale(5689).title, campId);
        HolderLabel.text = defData == null ? LowDataMgr.GetLocale(6519).title : defData.guild_name;
        CountLabel.text = string.Format(LowDataMgr.GetLocale(5690).title, Immortal<NetData>.instance.CampIdList.Count(id => id == campId));
    }
}
