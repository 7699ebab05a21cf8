/// <summary>The states of a unit's state machine.</summary>
public enum UnitState
{
    Idle,
}
