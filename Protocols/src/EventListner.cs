using System;
using System.Collections.Generic;

/// <summary>
/// Named events between parts of the client: listeners registered under a name are called, in
/// order, with the object given to TriggerEvent.
/// </summary>
public class EventListner : Singleton<EventListner>
{
    Dictionary<string, List<Action<object>>> listeners = new Dictionary<string, List<Action<object>>>();

    public void RegisterListner(string name, Action<object> listener)
    {
        List<Action<object>> list;
        if (!listeners.TryGetValue(name, out list))
            listeners[name] = list = new List<Action<object>>();
        list.Add(listener);
    }

    public void RemoveEvent(string name, Action<object> listener)
    {
        List<Action<object>> list;
        if (listeners.TryGetValue(name, out list))
            list.Remove(listener);
    }

    public void TriggerEvent(string name, object obj = null)
    {
        List<Action<object>> list;
        if (listeners.TryGetValue(name, out list))
            foreach (Action<object> listener in list.ToArray())
                listener(obj);
    }
}
