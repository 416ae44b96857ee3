/// <summary>
/// A camera curve row, looked up by id from the hotfix bridge.
/// </summary>
public class CameraCurve
{
}

/// <summary>
/// A camera view row, looked up by id from the hotfix bridge.
/// </summary>
public class CameraViewParamConfig
{
}

/// <summary>
/// The camera set-up when locking onto a boss, looked up by type from the hotfix bridge.
/// </summary>
public class LockBossCameraConfig
{
}
