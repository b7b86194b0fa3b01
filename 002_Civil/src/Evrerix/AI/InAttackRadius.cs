using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// Succeeds while the unit's target is within reach: the attack radius plus both body radii.
    /// </summary>
    public class InAttackRadius : ConditionNode
    {
        public override TaskStatus Proc(IEntityBase owner)
        {
            IEntityBase enemy = owner.GetEnemy();
            if (enemy == null)
                return TaskStatus.Failure;
            float reach = owner.AttackRadius() + owner.BodyRadius() + enemy.BodyRadius();
            return owner.IsInRadius(owner.GetPosition(), enemy.GetPosition(), reach) ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
