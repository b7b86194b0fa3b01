using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// Succeeds once the unit's attack cooldown has run out.
    /// </summary>
    public class NextAttack : ConditionNode
    {
        public override TaskStatus Proc(IEntityBase owner)
        {
            Puppet puppet = owner as Puppet;
            if (puppet == null || UnityEngine.Time.time >= puppet.NextAttackTime)
                return TaskStatus.Success;
            return TaskStatus.Failure;
        }
    }
}
