using System;
using UnityEngine;

/// <summary>Geometry for skills.</summary>
public static partial class MathHelper
{
    /// <summary>
    /// True when target lies within the cone of the given width (degrees) around forward, seen from
    /// pos on the ground plane (height ignored). A target on pos counts as inside.
    /// </summary>
    public static bool InAngle(Vector3 forward, Vector3 pos, Vector3 target, float angle)
    {
        Vector3 to = new Vector3(target.x - pos.x, 0f, target.z - pos.z).normalized;
        Vector3 dir = new Vector3(forward.x, 0f, forward.z).normalized;
        if (to == Vector3.zero || dir == Vector3.zero)
            return true;
        double cos = Math.Max(-1.0, Math.Min(1.0, to.x * dir.x + to.z * dir.z));
        return Math.Acos(cos) * 180.0 / Math.PI <= angle / 2f + 1e-3;
    }

    /// <summary>True when the gap between two units (their centres diff apart, of radii radiusA and radiusB) is at most range.</summary>
    public static bool IsInRange(Vector3 diff, float range, float radiusA, float radiusB)
    {
        return diff.magnitude <= range + radiusA + radiusB;
    }
}
