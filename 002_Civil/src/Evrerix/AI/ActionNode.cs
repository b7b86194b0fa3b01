using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// A leaf that makes the unit act; it succeeds when the unit's action does.
    /// </summary>
    public abstract class ActionNode : IBehaviorTreeNode
    {
        public TaskStatus Proc(IEntityBase owner)
        {
            return Do(owner) ? TaskStatus.Success : TaskStatus.Failure;
        }

        protected abstract bool Do(IEntityBase owner);
    }
}
