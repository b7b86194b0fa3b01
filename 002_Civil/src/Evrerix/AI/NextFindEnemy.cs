using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// Succeeds once the delay has passed since the unit's last target search.
    /// </summary>
    public class NextFindEnemy : ConditionNode
    {
        private float _delay;

        public NextFindEnemy(float delay = 1)
        {
            _delay = delay;
        }

        public override TaskStatus Proc(IEntityBase owner)
        {
            return UnityEngine.Time.time >= owner.LastFindEnemyTime() + _delay ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
