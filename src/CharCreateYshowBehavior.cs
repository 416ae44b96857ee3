/*
 * Animator state behaviour whose exit callback is empty and has no effect.
 */
using UnityEngine;

public class CharCreateYshowBehavior : StateMachineBehaviour
{
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
		
	}
}
