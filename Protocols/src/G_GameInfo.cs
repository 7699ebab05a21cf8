using System;
using UnityEngine;

/// <summary>The game's shared services.</summary>
public partial class G_GameInfo : MonoBehaviour
{
    /// <summary>
    /// Spawns the effect name (the view file Resources/Effect/name) under parent (none: at the top),
    /// at target's position when a target is given, scaled by scale, and hands it to onSpawned; it is
    /// removed after lifeTime seconds (never when 0 or less).
    /// </summary>
    public static void SpawnEffect(string name, float lifeTime, Transform parent, Transform target, Vector3 scale, Action<Transform> onSpawned)
    {
        GameObject prefab = Resources.Load("Effect/" + name) as GameObject;
        if (prefab == null)
        {
            Debug.LogError("No effect " + name);
            return;
        }
        GameObject effect = UnityEngine.Object.Instantiate(prefab, parent);
        if (target != null)
            effect.transform.position = target.position;
        effect.transform.localScale = scale;
        if (lifeTime > 0f)
            TempCoroutine.instance.FrameDelay(lifeTime, () => UnityEngine.Object.Destroy(effect));
        if (onSpawned != null)
            onSpawned(effect.transform);
    }
}
