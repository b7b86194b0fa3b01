using System.Collections.Generic;
using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// Chooses whom to strike among the enemies within the unit's reach; the unit keeps its target
    /// when none there suits. It always succeeds, so the attack goes on.
    /// </summary>
    public abstract class AttackEnemy : IBehaviorTreeNode
    {
        public TaskStatus Proc(IEntityBase owner)
        {
            IEntityBase target = Choose(owner, InReach(owner, null));
            if (target != null)
                owner.SetEnemy(target);
            return TaskStatus.Success;
        }

        protected abstract IEntityBase Choose(IEntityBase owner, List<IEntityBase> inReach);

        // The live enemies (of the kinds given, if any) within the attack radius plus the body
        // radii.
        public static List<IEntityBase> InReach(IEntityBase owner, int[] types)
        {
            List<IEntityBase> enemies = owner.FindEnemyList();
            if (types != null)
                enemies = owner.FindSameTypeList(enemies, types);
            return owner.CheckRadiusList(enemies, owner.GetPosition(), owner.AttackRadius() + owner.BodyRadius());
        }
    }

    public class RamdonAttackEnemy : AttackEnemy
    {
        protected override IEntityBase Choose(IEntityBase owner, List<IEntityBase> inReach)
        {
            return owner.FindRandomTarget(inReach);
        }
    }

    public class AttackNearEnemy : AttackEnemy
    {
        protected override IEntityBase Choose(IEntityBase owner, List<IEntityBase> inReach)
        {
            return owner.FindNearTarget(inReach);
        }
    }

    public class AttackFarEnemy : AttackEnemy
    {
        protected override IEntityBase Choose(IEntityBase owner, List<IEntityBase> inReach)
        {
            return owner.FindFarTarget(inReach);
        }
    }

    /// <summary>
    /// Strikes the nearest enemy in reach of the kinds set.
    /// </summary>
    public class AttackEnemyByTypes : AttackEnemy
    {
        private int[] types = new int[0];

        public AttackEnemyByTypes SetTypes(int[] types)
        {
            this.types = types;
            return this;
        }

        protected override IEntityBase Choose(IEntityBase owner, List<IEntityBase> inReach)
        {
            return owner.FindNearTarget(owner.FindSameTypeList(inReach, types));
        }
    }
}
