// Stand-in for the Unity engine (UnityEngine): a plain replacement so the client's scripts run without the engine. Not the engine's code.
// The client only imports UnityEngine.UI and UnityEngine.EventSystems; these placeholders make the namespaces exist.
namespace UnityEngine.UI
{
    internal class Placeholder { }
}

namespace UnityEngine.EventSystems
{
    internal class Placeholder { }
}
