/*
 * Animation states numbered 0 to 8, from Idle1 through Appear.
 */
namespace Civil.Const
{
    public enum AnimState
    {
        Idle1,
        Run1,
        Death1,
        Attack1,
        Attack2,
        Death2,
        Cheer,
        Skill,
        Appear
    }
}
