using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// Succeeds while the unit has a target that is still alive.
    /// </summary>
    public class HasCurrEnemy : ConditionNode
    {
        public override TaskStatus Proc(IEntityBase owner)
        {
            IEntityBase enemy = owner.GetEnemy();
            return enemy != null && enemy.CurHp() > 0 ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
