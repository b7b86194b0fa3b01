-- battle/BattleModule: the script of BattleLuaSupport (a ScriptBehaviour). The battle calls these
-- as methods of the module's instance with the puppets' ids and the attacker's troop script id
-- (Puppet.LuaScript); the module keeps the last event of each kind for the battle's scripts.
local BattleModule = {}

-- a normal attack on the main target
function BattleModule:DoAttack(attackerId, luaScript, targetId)
	self.lastAttack = { attacker = attackerId, script = luaScript, target = targetId }
end

-- every other puppet the same attack hits
function BattleModule:DoAttackHurt(attackerId, luaScript, otherId)
	self.lastHurt = { attacker = attackerId, script = luaScript, target = otherId }
end

-- a skill the attacker triggers on the target
function BattleModule:DoSkill(attackerId, luaScript, targetId, moduleSkillModelId, rootSkillModelId, triggerSkillId)
	self.lastSkill = {
		attacker = attackerId, script = luaScript, target = targetId,
		moduleSkill = moduleSkillModelId, rootSkill = rootSkillModelId, triggerSkill = triggerSkillId,
	}
end

-- a puppet died
function BattleModule:DoDie(targetId)
	self.lastDie = targetId
end

return BattleModule
