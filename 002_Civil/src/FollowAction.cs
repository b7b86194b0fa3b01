using UnityEngine;
using Civil.Const;

/// <summary>
/// 跟随: one soldier of a squad. While following, it walks to its formation slot (TargetTransform)
/// at BasicSpeed, running on the way and standing once there; otherwise it plays what the squad's
/// leader plays.
/// </summary>
public class FollowAction : MonoBehaviour
{
    public float BasicSpeed;
    public Transform TargetTransform;
    public Animator animator;

    private bool following = true;
    private float playSpeed = 1f;
    private bool running;

    public void SetFollowAction(bool follow)
    {
        following = follow;
    }

    public void SetAimPlaySpeed(float speed)
    {
        playSpeed = speed;
        if (animator != null)
            animator.speed = speed;
    }

    /// <summary>
    /// Turns the soldier to the leader's facing.
    /// </summary>
    public void Reset(Quaternion rotation)
    {
        transform.rotation = rotation;
    }

    public void PlayAnimation(AnimState state, float speed)
    {
        running = false;
        if (animator == null)
            return;
        animator.speed = speed * playSpeed;
        animator.Play(Civil.Modules.Battle.Misc.TroopUtil.AnimName(state));
    }

    void Update()
    {
        if (!following || TargetTransform == null || animator == null)
            return;
        Vector3 to = TargetTransform.position;
        if (Vector3.Distance(transform.position, to) > 0.05f && BasicSpeed > 0)
        {
            transform.position = Vector3.MoveTowards(transform.position, to, BasicSpeed * playSpeed * Time.deltaTime);
            if (!running)
            {
                running = true;
                animator.Play(Civil.Modules.Battle.Misc.TroopUtil.AnimName(AnimState.Run1));
            }
        }
        else if (running)
        {
            running = false;
            transform.rotation = TargetTransform.rotation;
            animator.Play(Civil.Modules.Battle.Misc.TroopUtil.AnimName(AnimState.Idle1));
        }
    }
}
