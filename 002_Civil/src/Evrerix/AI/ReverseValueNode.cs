using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// Reports the opposite of the node it stands for.
    /// </summary>
    public class ReverseValueNode : IBehaviorTreeNode
    {
        private IBehaviorTreeNode node;

        public ReverseValueNode Proxy(IBehaviorTreeNode target)
        {
            node = target;
            return this;
        }

        public TaskStatus Proc(IEntityBase owner)
        {
            return node.Proc(owner) == TaskStatus.Success ? TaskStatus.Failure : TaskStatus.Success;
        }
    }
}
