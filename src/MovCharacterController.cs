/*
 * Starts a jump of the local player to a jump point. The call is ignored while the player is
 * already jumping. Otherwise it hides the joystick, dismounts when this controller is mounted, and
 * passes the jump id to the player's state graph.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public class MovCharacterController : BaseController
{
    public void JumpToPos(com.game.data.bean.T_base_jump_point data)
    {
        if (PlayController.Instance.ObState == ObjectState.Jump) return;

        PlayController.Instance.ObState = ObjectState.Jump;

        WorldManager.Instance.ShowJoyStick(false);

        if (readyState == eReadyState.Mount)
        {
            HideMount(false);
        }

        JumpStateParam param = JumpStateParam.Allocate(data.JUMP_ID);
       
        PlayController.Instance.sg.GoToState("jump", param); 
    }
}
