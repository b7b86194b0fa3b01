/*
 * Controls the big-map role model after its resource loads: it finds the Animator and ensures a
 * GeneralAnimationController on it. SetModelStatus plays "Run" or "Idea1" and does nothing before
 * loading. SetMapRoleType shows child "1" for the role or child "2" for the ship, and does nothing
 * unless both exist.
 */
using UnityEngine;

public class CityRoleWindowModel : ReplaceWindowModel
{
    public int Modelid;

    int currentAudionId;

    Animator animator;
    GeneralAnimationController _controller;

    protected override void CallbackModelResourceComplete(Object gameobject)
    {
        base.CallbackModelResourceComplete(gameobject);

        animator = modeHolder.GetComponentInChildren<Animator>();
        if (animator != null)
        {
            _controller = animator.gameObject.AddMissingComponent<GeneralAnimationController>();
        }
    }

    public void SetModelStatus(CityRoleStatus status)
    {
        if (animator == null) { return; }

        if (status == CityRoleStatus.crsRun)
        {
            animator.Play("Run");
        }
        else
        {
            animator.Play("Idea1");
        }
    }

    public void SetMapRoleType(CityRoleType roleType)
    {
        Transform role = GameTool.FindByName(modeHolder.transform, "1");
        Transform ship = GameTool.FindByName(modeHolder.transform, "2");
        if (role== null ||  ship == null)
        {
            return;
        }
        role.gameObject.SetActive(roleType == CityRoleType.role);
        ship.gameObject.SetActive(roleType == CityRoleType.ship);
    }
}
