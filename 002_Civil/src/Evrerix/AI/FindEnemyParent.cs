using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// A target search: what FindEnemy returns becomes the unit's enemy and the node succeeds;
    /// when it finds none the node fails and the unit keeps its enemy.
    /// </summary>
    public abstract class FindEnemyParent : ConditionNode
    {
        public override TaskStatus Proc(IEntityBase owner)
        {
            IEntityBase enemy = FindEnemy(owner);
            if (enemy == null)
                return TaskStatus.Failure;
            owner.SetEnemy(enemy);
            return TaskStatus.Success;
        }

        protected abstract IEntityBase FindEnemy(IEntityBase owner);
    }
}
