/// <summary>The kind of a unit: the player's own units (Pc) or the others (Npc).</summary>
public enum UnitType
{
    Unit,
    Npc,
}
