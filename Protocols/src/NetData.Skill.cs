/// <summary>What skills ask of the player's realtime state.</summary>
public partial class NetData
{
    /// <summary>How far from the player's main unit other units' skill visuals are shown.</summary>
    const float MainUnitShowDistance = 30f;

    /// <summary>
    /// True when unit is within MainUnitShowDistance of the player's main realtime unit (or is it, or
    /// there is none on the field).
    /// </summary>
    public bool MainUnitDisCheck(Unit unit)
    {
        if (unit == null)
            return false;
        Unit main = G_GameInfo.CharacterMgr.allUnitList.Find(u => u is MMO_Unit && (u as MMO_Unit).IsMain);
        if (main == null || main == unit)
            return true;
        return (unit.cachedTransform.position - main.cachedTransform.position).magnitude <= MainUnitShowDistance;
    }
}
