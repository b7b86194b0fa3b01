using System.Collections.Generic;
using Civil.Const;
using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// Picks the nearest live enemy, of the kinds given (any kind when none are given).
    /// </summary>
    public class FindNearEnemy : FindEnemyParent
    {
        protected int[] types;

        protected override IEntityBase FindEnemy(IEntityBase owner)
        {
            List<IEntityBase> enemies = owner.FindEnemyList();
            if (types != null)
                enemies = owner.FindSameTypeList(enemies, types);
            return owner.FindNearTarget(enemies);
        }
    }

    /// <summary>
    /// The nearest enemy building other than the main one: an arrow tower or a granary.
    /// </summary>
    public class FindNearBuildEnemy : FindNearEnemy
    {
        public FindNearBuildEnemy()
        {
            types = new int[] { (int)BForce.ArrowTower, (int)BForce.Granary };
        }
    }

    /// <summary>
    /// The enemy's main building.
    /// </summary>
    public class FindMainBuildEnemy : FindNearEnemy
    {
        public FindMainBuildEnemy()
        {
            types = new int[] { (int)BForce.MainBuilding };
        }
    }

    public class FindNearInstrumentEnemy : FindNearEnemy
    {
        public FindNearInstrumentEnemy()
        {
            types = new int[] { (int)BForce.Instrument };
        }
    }

    public class FindNearArcherEnemy : FindNearEnemy
    {
        public FindNearArcherEnemy()
        {
            types = new int[] { (int)BForce.Archer };
        }
    }

    public class FindNearCavalryEnemy : FindNearEnemy
    {
        public FindNearCavalryEnemy()
        {
            types = new int[] { (int)BForce.Cavalry };
        }
    }

    public class FindNearInfantryEnemy : FindNearEnemy
    {
        public FindNearInfantryEnemy()
        {
            types = new int[] { (int)BForce.Infantry };
        }
    }

    public class FindNearAnimalEnemy : FindNearEnemy
    {
        public FindNearAnimalEnemy()
        {
            types = new int[] { (int)BForce.Animal };
        }
    }

    /// <summary>
    /// The nearest enemy already within the unit's reach.
    /// </summary>
    public class FindAttackRadiusEnemy : FindNearEnemy
    {
        protected override IEntityBase FindEnemy(IEntityBase owner)
        {
            return owner.FindNearTarget(AttackEnemy.InReach(owner, types));
        }
    }

    /// <summary>
    /// The nearest archer already within the unit's reach.
    /// </summary>
    public class FindAttackRadiusArcherEnemy : FindAttackRadiusEnemy
    {
        public FindAttackRadiusArcherEnemy()
        {
            types = new int[] { (int)BForce.Archer };
        }
    }
}
