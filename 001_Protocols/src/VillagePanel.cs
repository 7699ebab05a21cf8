/// <summary>The village screen; opened with the part to show and, for the build menu, the building id.</summary>
public class VillagePanel : UIBasePanel
{
    public enum eVillage
    {
        BuildMenu = 1,
    }
}
