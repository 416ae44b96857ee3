/// <summary>
/// Camera follow states passed to FreeLookCam.ChangeFollowState.
/// </summary>
public enum FSMState
{
    FSM_CAMERASTAYFOLLOW,
    FSM_CAMERACHANGEVIEW,
}
