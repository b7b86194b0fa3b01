/*
 * Target-search nodes that choose from the owner's FindOurList, filtered by a type list and with
 * the owner removed, plus the NextFindPath timing condition. FindPatient returns the lowest HP
 * ratio unit only if it is below full HP. FindWarningRadiusPatient first passes the list through
 * CheckRadiusList with the warning radius. FindNearOurMobile returns the nearest unit whose
 * TroopAiId differs from the owner's.
 */
using System.Collections.Generic;
using Evrerix;
using Evrerix.AI;
using Evrerix.Entity;

namespace Evrerix.AI
{
    public class FindPatient : FindEnemyParent
    {
        /// <summary>
        /// Default filter. SetTypes replaces the array reference, so the caller's array is stored
        /// as is.
        /// </summary>
        protected int[] typeList = { 1, 2, 3, 4, 5, 6, 7 };

        public FindPatient()
        {
        }

        protected override IEntityBase FindEnemy(IEntityBase owner)
        {
            IEntityBase patient = findPatient(owner);
            // Null and full-HP results are both rejected. Example: a unit at 100/100 returns null,
            // one at 99/100 is returned.
            if(patient != null && patient.CurHp() < patient.MaxHp())
                return patient;
            return null;
        }

        protected virtual IEntityBase findPatient(IEntityBase owner)
        {
            List<IEntityBase> our = owner.FindOurList();
            List<IEntityBase> mobiles = owner.FindSameTypeList(our, getTypes());
            // Removing the owner keeps a unit from choosing itself.
            mobiles.Remove(owner);
            return owner.FindMinHpRatioTarget(mobiles);
        }

        protected virtual int[] getTypes()
        {
            return typeList;
        }

        /// <summary>
        /// Returns this so the call can be chained inside AddChild, as TBNurse does.
        /// </summary>
        public FindPatient SetTypes(int[] types)
        {
            this.typeList = types;
            return this;
        }
    }

    public class FindWarningRadiusPatient : FindPatient
    {
        public FindWarningRadiusPatient()
        {
        }

        protected override IEntityBase findPatient(IEntityBase owner)
        {
            List<IEntityBase> our = owner.FindOurList();
            List<IEntityBase> mobiles = owner.FindSameTypeList(our, getTypes());
            mobiles.Remove(owner);
            // The return value is not used. FindMinHpRatioTarget receives mobiles as it stands
            // after this call.
            owner.CheckRadiusList(mobiles, owner.GetPosition(), owner.WarningRadius());
            return owner.FindMinHpRatioTarget(mobiles);
        }
    }

    public class FindNearOurMobile : FindPatient
    {
        public FindNearOurMobile()
        {
        }

        protected override IEntityBase FindEnemy(IEntityBase owner)
        {
            List<IEntityBase> our = owner.FindOurList();
            List<IEntityBase> mobiles = owner.FindSameTypeList(our, getTypes());
            mobiles.Remove(owner);

            List<IEntityBase> squadMobiles = new List<IEntityBase>();
            for(int i = 0;i < mobiles.Count;i++)
            {
                IEntityBase mobile = mobiles[i];
                // Units sharing the owner's TroopAiId are skipped. Both casts are direct, so an
                // owner or list entry that is not a Puppet throws InvalidCastException.
                if(((Puppet)owner).VO.TroopAiId == ((Puppet)mobile).VO.TroopAiId)
                    continue;
                squadMobiles.Add(mobile);
            }
            // No HP check is made here, so this fallback can return a unit at full HP.
            return owner.FindNearTarget(squadMobiles);
        }
    }

    public class NextFindPath : ConditionNode
    {
        private float _delay;

        public NextFindPath(float delay = 1)
            : base()
        {
            _delay = delay;
        }

        public override TaskStatus Proc(IEntityBase owner)
        {
            Puppet puppet = owner as Puppet;
            // Example: with the last search at 10.0 and a delay of 1.0, this fails until Time.time
            // reaches 11.0. An owner that is not a Puppet skips the speed test; a Puppet with
            // MoveSpeed 0 always fails.
            if(UnityEngine.Time.time >= owner.LastFindPathTime() + _delay)
            {
                if(puppet == null || puppet.MoveSpeed > 0)
                {
                    return TaskStatus.Success;
                }
            }
            return TaskStatus.Failure;
        }
    }
}
