/// <summary>The screen where the mine to raid and its deck are set; SelectMineInfo is the mine chosen there.</summary>
public class QuarrySettingPanel : UIBasePanel
{
    public static NetData.MineInfo SelectMineInfo = new NetData.MineInfo();
}
