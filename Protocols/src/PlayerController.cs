using System.Collections.Generic;
using UnityEngine;

/// <summary>One side of a match: the units of team TeamID.</summary>
public class PlayerController : MonoBehaviour
{
    public uint TeamID;

    /// <summary>The side's units on the field (every Pc of the team), in the order they came onto it.</summary>
    public List<Pc> Units
    {
        get
        {
            List<Pc> units = new List<Pc>();
            foreach (Unit unit in G_GameInfo.CharacterMgr.allUnitList)
            {
                Pc pc = unit as Pc;
                if (pc != null && pc.TeamID == TeamID)
                    units.Add(pc);
            }
            return units;
        }
    }
}
