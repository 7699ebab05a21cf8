using System.Collections.Generic;

/// <summary>The units on the field.</summary>
public partial class CharacterMgr
{
    public readonly List<Unit> allUnitList = new List<Unit>();
}
