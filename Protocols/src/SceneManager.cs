using UnityEngine;

/// <summary>The scenes (game states) an action can be asked from.</summary>
public enum _STATE
{
    PVP_GAME = 1,
}

/// <summary>What the scene flow is asked to do next.</summary>
public enum _ACTION
{
    GO_NEXT = 1,
    GO_MAP,
    GO_MINE,
    GO_MINE_PVP,
    GO_LOGIN,
    GO_TOWN,
}

/// <summary>
/// The scene flow: screens ask it to move on. The scenes themselves are the engine's, not part of this
/// program; the flow keeps (and logs) the last action asked and, for one asked through the lobby,
/// the state it was asked from.
/// </summary>
public class SceneManager : Immortal<SceneManager>
{
    public _ACTION LastAction;
    /// <summary>The state a lobby action left; null for an action in the current scene.</summary>
    public _STATE? LobbyFrom;

    /// <summary>Asks the current scene to carry out action.</summary>
    public void ActionEvent(_ACTION action)
    {
        LastAction = action;
        LobbyFrom = null;
        Debug.Log("scene action " + action);
    }

    /// <summary>The value the last lobby action carried (0: none).</summary>
    public uint LobbyValue;

    /// <summary>Leaves state for the lobby, which then carries out action with value (0: none).</summary>
    public void LobbyActionEvent(_STATE state, _ACTION action, uint value = 0)
    {
        LastAction = action;
        LobbyFrom = state;
        LobbyValue = value;
        Debug.Log("scene action " + action + " in the lobby, from " + state);
    }
}
