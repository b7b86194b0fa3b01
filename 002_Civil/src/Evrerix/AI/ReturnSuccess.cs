using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// Always succeeds: ends a selector, or keeps a sequence going.
    /// </summary>
    public class ReturnSuccess : IBehaviorTreeNode
    {
        public TaskStatus Proc(IEntityBase owner)
        {
            return TaskStatus.Success;
        }
    }
}
