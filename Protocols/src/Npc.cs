/// <summary>A unit that is not the player's: a monster or another player's unit. Its UnitType is Npc.</summary>
public partial class Npc : Unit
{
}
