using Civil.Const;
using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// Succeeds while the unit plays an attack or its skill.
    /// </summary>
    public class AllAttackAnimState : ConditionNode
    {
        public override TaskStatus Proc(IEntityBase owner)
        {
            bool attacking = owner.IsAnimState(AnimState.Attack1) || owner.IsAnimState(AnimState.Attack2) || owner.IsAnimState(AnimState.Skill);
            return attacking ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
