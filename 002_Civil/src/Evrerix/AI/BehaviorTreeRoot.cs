using System.Collections.Generic;
using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// The top of a unit's behaviour tree; the unit runs one pass of it each frame. Its children run
    /// in order until one fails.
    /// </summary>
    public class BehaviorTreeRoot : IBehaviorTreeNode
    {
        private readonly List<IBehaviorTreeNode> children = new List<IBehaviorTreeNode>();

        public BehaviorTreeRoot AddChild(IBehaviorTreeNode node)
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
