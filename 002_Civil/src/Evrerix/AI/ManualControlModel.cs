using Civil.Modules.Battle.VO;
using Evrerix.Entity;

namespace Evrerix.AI
{
    /// <summary>
    /// Succeeds while the player steers the unit by hand (manual control mode).
    /// </summary>
    public class ManualControlModel : ConditionNode
    {
        public override TaskStatus Proc(IEntityBase owner)
        {
            Puppet puppet = owner as Puppet;
            return puppet != null && puppet.Controller.Has(ControlMode.manual) ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
