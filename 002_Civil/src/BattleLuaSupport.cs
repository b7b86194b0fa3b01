/*
 * Forwards battle events from Puppet objects to Lua functions through CallMethod, passing ids
 * rather than objects, except for the attacker's Lua script.
 */
using System.Collections.Generic;
using UnityEngine;


[CustomLuaClassAttribute()]
public class BattleLuaSupport : ScriptBehaviour
{
    public void OnDoAttack(Puppet attacker, Puppet target)
    {
        // The attack delay is counted before any Lua call.
        attacker.CountAttackDely(target);

        var attackList = attacker.NormalAttackTemple.FindHiters(attacker, target);
        CallMethod("DoAttack", attacker.Id, attacker.LuaScript, target.Id);
        // The main target is removed after DoAttack, so it does not also get DoAttackHurt. Every
        // other hit puppet does.
        attackList.Remove(target);

        for (var i = 0; i < attackList.Count; i++)
        {
            var other = (Puppet)attackList[i];
            CallMethod("DoAttackHurt", attacker.Id, attacker.LuaScript, other.Id);
        }
    }

    public void OnDoSkill(Puppet attacker, Puppet target, C2004_GC_CAN_TRIGGER_SKILL skill)
    {
        if (skill == null)
        {
            return;
        }
        // The employment check is broadcast before the delay is counted and before the Lua skill
        // call.
        Messenger.Broadcast(BattleEvent.CHECK_SET_EMPLOYMENT.ToString(), skill.attackId, skill.rootSkillModelId, (int)EmploymentFieldType.Attack);

        attacker.CountAttackDely(target);
        CallMethod("DoSkill", attacker.Id, attacker.LuaScript, target.Id, skill.moduleSkillModelId, skill.rootSkillModelId, skill.triggerSkillId);
    }

    public void OnDoDie(Puppet target)
    {
        CallMethod("DoDie", target.Id);
    }
}
