using System.Collections.Generic;
using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// Plans a path to the unit's target (or its nav point) around every other live unit.
    /// </summary>
    public class FindPathAction : ActionNode
    {
        protected override bool Do(IEntityBase owner)
        {
            IEntityBase target = owner.GetEnemy();
            List<IEntityBase> blocks = owner.FindAllList();
            blocks.Remove(owner);
            if (target != null)
                blocks.Remove(target);
            return owner.FindPathAction(target, blocks);
        }
    }

    /// <summary>
    /// Walks the unit along its path.
    /// </summary>
    public class MoveToAction : ActionNode
    {
        protected override bool Do(IEntityBase owner)
        {
            return owner.MoveToAction();
        }
    }

    /// <summary>
    /// Stops the unit where it stands.
    /// </summary>
    public class StopMoveAction : ActionNode
    {
        protected override bool Do(IEntityBase owner)
        {
            return owner.StopMoveAction();
        }
    }

    /// <summary>
    /// Hits the unit's target with a normal attack.
    /// </summary>
    public class NormalAttackAction : ActionNode
    {
        protected override bool Do(IEntityBase owner)
        {
            return owner.NormalAttackAction(owner.GetEnemy());
        }
    }

    /// <summary>
    /// Uses the unit's skill on its target; fails when the unit has no skill ready.
    /// </summary>
    public class SkillAttackAction : ActionNode
    {
        protected override bool Do(IEntityBase owner)
        {
            return owner.SkillAttackAction(owner.GetEnemy());
        }
    }

    /// <summary>
    /// Commits a target search: the unit notes the time of the search.
    /// </summary>
    public class FindEnemyAction : ActionNode
    {
        protected override bool Do(IEntityBase owner)
        {
            return owner.FindEnemyAction();
        }
    }
}
