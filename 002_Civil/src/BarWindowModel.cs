/*
 * After the base class finishes loading the model resource, finds the first Animator under
 * modeHolder and makes sure it has an AnimationController. Play then starts the animator state
 * named after the given BarModelState, and does nothing when no animator was found.
 */
using UnityEngine;

public class BarWindowModel : ReplaceWindowModel
{
	public  Animator animator;
	private AnimationController _controller;
	
	protected override void CallbackModelResourceComplete(Object gameobject)
	{
		base.CallbackModelResourceComplete(gameobject);
		
		animator =modeHolder.GetComponentInChildren<Animator>();
		
		if(animator != null)
		{
			_controller =NGUITools.AddMissingComponent<AnimationController>(animator.gameObject);
		}
	}
	
	public  void Play(BarModelState state)
	{
		if(animator != null)
		{	
			animator.Play(state.ToString());
		}
	}


}
