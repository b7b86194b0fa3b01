using System.Collections.Generic;
using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// Runs every child in the same pass, whatever each reports; succeeds when any of them
    /// succeeded.
    /// </summary>
    public class ParallelNode : IBehaviorTreeNode
    {
        private readonly List<IBehaviorTreeNode> children = new List<IBehaviorTreeNode>();

        public ParallelNode AddChild(IBehaviorTreeNode node)
        {
            children.Add(node);
            return this;
        }

        public TaskStatus Proc(IEntityBase owner)
        {
            TaskStatus result = TaskStatus.Failure;
            for (int i = 0; i < children.Count; i++)
            {
                if (children[i].Proc(owner) == TaskStatus.Success)
                    result = TaskStatus.Success;
            }
            return result;
        }
    }
}
