/*
 * After the model loads, a TreasureAnimatorControl is attached to the first Animator under
 * modeHolder, and the rotation state chosen by index is played.
 */
using UnityEngine;

public class TreasureWindowModel : ReplaceWindowModel {

    //宝箱图标的下标：默认0  逆时针旋转的下标：1  顺时针旋转的下标：2
    public int index = 0;

    //动画组件
    private Animator animator;

    //动画控制的组件
    private TreasureAnimatorControl trasureAnimatorControl;

    protected override void CallbackModelResourceComplete(Object gameobject)
    {
        base.CallbackModelResourceComplete(gameobject);
        animator = modeHolder.GetComponentInChildren<Animator>();

        if (animator != null)
        {
            trasureAnimatorControl = NGUITools.AddMissingComponent<TreasureAnimatorControl>(animator.gameObject);
        }

        PlayAnimationState(index);
    }

    /// <summary>
    /// Does nothing until loading has finished and an Animator was found.
    /// </summary>
    public void PlayAnimationState(int stateIndex)
    {
        if (trasureAnimatorControl != null)
        {
            trasureAnimatorControl.PlayeAnimation(stateIndex, 0);
        }
    }
}
