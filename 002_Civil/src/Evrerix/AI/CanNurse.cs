using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// Succeeds while the healer's target is alive and wounded.
    /// </summary>
    public class CanNurse : ConditionNode
    {
        public override TaskStatus Proc(IEntityBase owner)
        {
            IEntityBase patient = owner.GetEnemy();
            if (patient == null || patient.CurHp() <= 0)
                return TaskStatus.Failure;
            return patient.CurHp() < patient.MaxHp() ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
