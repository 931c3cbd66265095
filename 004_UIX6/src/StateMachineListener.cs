/*
 * Forwards state enter and exit callbacks from an Animator state machine to the
 * AnimatorStateListener on the same GameObject, when one exists.
 */
using UnityEngine;

public class StateMachineListener : StateMachineBehaviour
{
    protected Animator _animator;
    protected AnimatorStateListener _stateListener;

    /// <summary>
    /// Caches the lookup for the last animator seen. A different animator triggers a new
    /// GetComponent, and a null result is cached as well.
    /// </summary>
    protected AnimatorStateListener GetAnimatorStateListener(Animator animator) {
        if (_animator == animator) {
            return _stateListener;
        }
        _stateListener = animator.GetComponent<AnimatorStateListener>();
        _animator = animator;
        return _stateListener;
    }

	public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{
		base.OnStateEnter(animator, stateInfo, layerIndex);
        var state = GetAnimatorStateListener(animator);
        if (state != null) {
            state.OnStateEnter(animator, stateInfo, layerIndex);
        }
    }

	public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{
		base.OnStateExit(animator, stateInfo, layerIndex);
        var state = GetAnimatorStateListener(animator);
        if (state != null) {
            state.OnStateExit(animator, stateInfo, layerIndex);
        }
	}
}
