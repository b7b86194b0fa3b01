using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// A leaf that tests the unit; each kind of test overrides Proc.
    /// </summary>
    public abstract class ConditionNode : IBehaviorTreeNode
    {
        public abstract TaskStatus Proc(IEntityBase owner);
    }
}
