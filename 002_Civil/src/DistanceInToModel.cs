/*
 * Plays one of three fixed animation states on a loaded window model, chosen by an integer index.
 * DistanceInToModel waits for its model resource to load, finds the first Animator under the model
 * holder, attaches a DistanceInToAnimatorControl to that Animator's object, and at once plays the
 * state for its public index field.
 */
using UnityEngine;
public class DistanceInToAnimatorControl : MonoBehaviour
{
    private Animator animator;
    private void Awake()
    {
        animator = GetComponent<Animator>();
    }

    /// <summary>
    /// Maps index 0, 1 or 2 to a state name; any other index, or a missing Animator, returns
    /// without playing anything.
    /// </summary>
    public void PlayInToAinmation(int index)
    {
        if (animator == null)
        {
            return;
        }

        string ainmationName = string.Empty;
        switch (index)
        {
            case 0:
                ainmationName = "Effect_duanweiinto";
                break;
            case 1:
                ainmationName = "Effect_duanweisheng";
                break;
            case 2:
                ainmationName = "Effect_duanweijiang";
                break;
            default:
                return;
        }
        if (animator != null)
        {
            animator.Play(ainmationName);
        }
    }
}

public class DistanceInToModel : ReplaceWindowModel
{
    public int index;
    public long distanceId;
    private Animator animator;
    private DistanceInToAnimatorControl distanceAnimator;

    protected override void CallbackModelResourceComplete(Object gameobject)
    {
        base.CallbackModelResourceComplete(gameobject);

        animator = modeHolder.GetComponentInChildren<Animator>();

        if (animator != null)
        {
            // AddMissingComponent reuses a control already on that object, so reloading the model
            // does not stack a second one.
            distanceAnimator = NGUITools.AddMissingComponent<DistanceInToAnimatorControl>(animator.gameObject);
        }

        PlayAinmationState(index);
    }

    /// <summary>
    /// 根据Index播放Model的动画
    /// </summary>
    /// <param name="stateIndex"></param>
    public void PlayAinmationState(int stateIndex)
    {
        // Does nothing until the model has loaded with an Animator, because distanceAnimator is
        // only set in the load callback.
        if (distanceAnimator != null)
        {
            distanceAnimator.PlayInToAinmation(stateIndex);
        }
    }
}
