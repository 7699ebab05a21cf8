/// <summary>A mission row's item: its place in the list, the quest and the list that made it.</summary>
public class MissionUIData : FreeCellData
{
    public int Index;
    public object slotdata;
    public ListBase<MissionPanel> parent;
}
