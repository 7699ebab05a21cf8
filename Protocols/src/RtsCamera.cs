using UnityEngine;

/// <summary>
/// The battle camera rig: it looks at LookAt from Distance away, Tilt degrees down, turned Rotation
/// degrees, LookAtHeightOffset above the point. Moving and drawing are the engine's; here the rig keeps
/// its values.
/// </summary>
public class RtsCamera : MonoBehaviour
{
    public Vector3 LookAt;
    public bool Smoothing;
    public float Distance;
    public float LookAtHeightOffset;
    public float Tilt;
    public float Rotation;

    /// <summary>Moves the point looked at to lookAt (at once when snap, else eased by the engine).</summary>
    public void JumpTo(Vector3 lookAt, bool snap)
    {
        LookAt = lookAt;
    }
}
