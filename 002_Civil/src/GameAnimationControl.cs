/*
 * Records the requested role type, direction and action, and mirrors the object horizontally by
 * setting x scale to -1 whenever the direction's integer value is zero or negative.
 */
using UnityEngine;

public class GameAnimationControl : MonoBehaviour
{
    public CityRoleType RoleType;
    public GameAnimationAction RoleAction;
    public GameAnimationDirection Direction;

    Vector3 normalVector3 = Vector3.one;
    Vector3 mirrorVector3 = Vector3.one;

    void Awake()
    {
        mirrorVector3.x = -1;
    }

    public void PlayAnimation(CityRoleType roleType,GameAnimationDirection direction,GameAnimationAction animationAction = GameAnimationAction.none)
    {
        RoleType = roleType;
        Direction = direction;
        RoleAction = animationAction;

        int dir = (int)direction;
        int newDir = dir > 0 ? dir : -dir;

        transform.localScale = dir > 0 ? normalVector3 : mirrorVector3;
    }
}
