/// <summary>The scene's cameras.</summary>
public partial class CameraManager : Immortal<CameraManager>
{
    /// <summary>The camera rig on the main camera, added on first use.</summary>
    public RtsCamera RtsCamera
    {
        get
        {
            RtsCamera rig = UIHelper.MainCameraObj.GetComponent<RtsCamera>();
            if (rig == null)
                rig = UIHelper.MainCameraObj.AddComponent<RtsCamera>();
            return rig;
        }
    }
}
