using System.Collections.Generic;
using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// Runs its children in order until one fails, and fails with it; succeeds when all succeed.
    /// </summary>
    public class SequenceNode : IBehaviorTreeNode
    {
        private readonly List<IBehaviorTreeNode> children = new List<IBehaviorTreeNode>();

        public SequenceNode AddChild(IBehaviorTreeNode node)
        {
            children.Add(node);
            return this;
        }

        public TaskStatus Proc(IEntityBase owner)
        {
            for (int i = 0; i < children.Count; i++)
            {
                if (children[i].Proc(owner) == TaskStatus.Failure)
                    return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
}
