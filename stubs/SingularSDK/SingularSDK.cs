// Stand-in for the Singular analytics SDK: records the events the client reports. Not the SDK's code.
using System.Collections.Generic;

public static class SingularSDK
{
    /// <summary>Every event reported so far, oldest first.</summary>
    public static readonly List<string> Events = new List<string>();

    public static void Event(string name)
    {
        Events.Add(name);
    }
}
