/*
 * State machine behaviour with an empty state-exit handler, so exiting the state has no effect.
 */
using UnityEngine;

/// <summary>
/// 长角色创建时的动画行为
/// </summary>
public class CharCreateJshowBehavior : StateMachineBehaviour
{
	override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{

	}
}
