using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// A node of a unit's behaviour tree: one pass for the unit it drives.
    /// </summary>
    public interface IBehaviorTreeNode
    {
        TaskStatus Proc(IEntityBase owner);
    }
}
