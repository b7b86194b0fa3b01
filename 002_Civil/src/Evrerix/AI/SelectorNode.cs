using System.Collections.Generic;
using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// Runs its children in order until one succeeds, and succeeds with it; fails when all fail.
    /// </summary>
    public class SelectorNode : IBehaviorTreeNode
    {
        private readonly List<IBehaviorTreeNode> children = new List<IBehaviorTreeNode>();

        public SelectorNode AddChild(IBehaviorTreeNode node)
        {
            children.Add(node);
            return this;
        }

        public TaskStatus Proc(IEntityBase owner)
        {
            for (int i = 0; i < children.Count; i++)
            {
                if (children[i].Proc(owner) == TaskStatus.Success)
                    return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }
    }
}
