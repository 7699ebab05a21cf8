using System;
using System.Collections.Generic;

/// <summary>
/// Runs the client's quest updates one after another, in the order they were added.
/// </summary>
public partial class MissionManager : Immortal<MissionManager>
{
    readonly Queue<Action> questUpdates = new Queue<Action>();
    bool updating;

    /// <summary>
    /// Adds an update and runs it now, unless an update is running: one added from inside another
    /// (as MissionList does) waits for the running one to finish and then runs, before the first
    /// AddQuestUpdate returns.
    /// </summary>
    public void AddQuestUpdate(Action update)
    {
        questUpdates.Enqueue(update);
        if (updating)
            return;

        updating = true;
        try
        {
            while (questUpdates.Count > 0)
                questUpdates.Dequeue()();
        }
        finally
        {
            updating = false;
        }
    }
}
