using UnityEngine;

/// <summary>The render queue an effect draws in (kept for the renderer; nothing is drawn here).</summary>
public class SetRenderQueue : MonoBehaviour
{
    public int renderQueue = 3000;
}
