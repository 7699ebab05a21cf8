using System;
using UnityEngine;

/// <summary>
/// Moves the main camera (UIHelper.MainCameraObj) from where it is to a screen's view of the village
/// (Setup: the point plus an offset, turned to the angles) and back, each over Duration seconds.
/// </summary>
public class UICameraEvent : MonoBehaviour
{
    public float Duration = 0.5f;
    /// <summary>Runs when the camera has arrived (StartEvent) or is put there (SetStart).</summary>
    public Action StartCallBack;

    GameObject center;
    Vector3 offset;
    Vector3 angles;
    bool atEvent;
    Vector3 homePosition;
    Quaternion homeRotation;
    Vector3 fromPosition, toPosition;
    Quaternion fromRotation, toRotation;
    float elapsed;
    Action arrived;

    /// <summary>True while the camera is moving.</summary>
    public bool UpdateActive { get; private set; }

    public void Setup(GameObject center, Vector3 offset, Vector3 angles)
    {
        this.center = center;
        this.offset = offset;
        this.angles = angles;
    }

    /// <summary>Moves the camera to the screen's view; StartCallBack (set to callBack) runs on arrival.</summary>
    public void StartEvent(Action callBack)
    {
        StartCallBack = callBack;
        Transform cam = Leave();
        Move(cam.position, cam.rotation, EventPosition(), Quaternion.Euler(angles), () => Run(StartCallBack));
    }

    /// <summary>Puts the camera at the screen's view at once and runs StartCallBack.</summary>
    public void SetStart()
    {
        Transform cam = Leave();
        UpdateActive = false;
        cam.position = EventPosition();
        cam.rotation = Quaternion.Euler(angles);
        Run(StartCallBack);
    }

    /// <summary>Moves the camera back to where it was; callBack runs when it is there.</summary>
    public void EndEvent(Action callBack)
    {
        if (!atEvent)
        {
            Run(callBack);
            return;
        }
        atEvent = false;
        Transform cam = UIHelper.MainCameraObj.transform;
        Move(cam.position, cam.rotation, homePosition, homeRotation, callBack);
    }

    /// <summary>Stops the camera and puts it back where it was at once.</summary>
    public void SetEnd()
    {
        UpdateActive = false;
        arrived = null;
        if (!atEvent)
            return;
        atEvent = false;
        Transform cam = UIHelper.MainCameraObj.transform;
        cam.position = homePosition;
        cam.rotation = homeRotation;
    }

    // The camera, its place noted to go back to (unless it is at or on its way to the view already).
    Transform Leave()
    {
        Transform cam = UIHelper.MainCameraObj.transform;
        if (!atEvent)
        {
            homePosition = cam.position;
            homeRotation = cam.rotation;
            atEvent = true;
        }
        return cam;
    }

    Vector3 EventPosition()
    {
        return (center == null ? Vector3.zero : center.transform.position) + offset;
    }

    void Move(Vector3 fromPos, Quaternion fromRot, Vector3 toPos, Quaternion toRot, Action onArrive)
    {
        fromPosition = fromPos;
        fromRotation = fromRot;
        toPosition = toPos;
        toRotation = toRot;
        elapsed = 0f;
        arrived = onArrive;
        UpdateActive = true;
    }

    void Update()
    {
        if (!UpdateActive)
            return;
        elapsed += Time.deltaTime;
        float t = Duration <= 0f ? 1f : Mathf.Clamp01(elapsed / Duration);
        Transform cam = UIHelper.MainCameraObj.transform;
        cam.position = fromPosition + (toPosition - fromPosition) * t;
        cam.rotation = Blend(fromRotation, toRotation, t);
        if (t < 1f)
            return;
        UpdateActive = false;
        Action done = arrived;
        arrived = null;
        Run(done);
    }

    static void Run(Action action)
    {
        if (action != null)
            action();
    }

    // Rotations blended component-wise along the shorter way, then normalized.
    static Quaternion Blend(Quaternion a, Quaternion b, float t)
    {
        float sign = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w < 0f ? -1f : 1f;
        float x = a.x + (sign * b.x - a.x) * t, y = a.y + (sign * b.y - a.y) * t;
        float z = a.z + (sign * b.z - a.z) * t, w = a.w + (sign * b.w - a.w) * t;
        float n = (float)Math.Sqrt(x * x + y * y + z * z + w * w);
        return n > 0f ? new Quaternion(x / n, y / n, z / n, w / n) : b;
    }
}
