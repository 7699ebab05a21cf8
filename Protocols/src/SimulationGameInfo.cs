using System.Collections.Generic;

/// <summary>The skill simulation: while it runs, skill values are logged.</summary>
public static class SimulationGameInfo
{
    public static bool SimulationGameCheck;
}

/// <summary>What a skill simulation records.</summary>
public static class UnitSimulation
{
    /// <summary>The effects the simulated skills spawned, in order.</summary>
    public static readonly List<string> UseSkillNames = new List<string>();
}
