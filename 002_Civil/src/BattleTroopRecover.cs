/*
 * Reconciles the scene's troops with a battle-info snapshot from the server. Puppets missing from
 * the snapshot are collected first. Each listed troop is then updated in place if it exists or
 * spawned if it does not, and only then are the collected puppets killed. Finally, each troop that
 * carries triggerable skills has its saved skills replaced.
 */
using System.Collections.Generic;
using Civil.Modules.Battle.Mng;
using UnityEngine;
using Civil.Modules;

public class BattleTroopRecover
{
	public BattleTroopRecover()
	{
		
	}

	public void SetData(C2004_GC_GET_BATTLE_INFO data)
	{
		chackTroop(data.troopList);
		for (int i = 0; i < data.troopList.Length; i++)
		{
			updateSkill(data.troopList[i]);
		}
	}

	private void chackTroop(listTroop[] troopList)
	{
		// Puppets are matched by Id against visualId, so an empty snapshot marks every avatar for
		// removal.
		List<Puppet> removeList = new List<Puppet>();
		for (int i = 0; i < SceneUtil.Avatar.Count; i++)
		{
			Puppet troopData = SceneUtil.Avatar[i];
			bool isHave = false; 
			for (int k = 0; k < troopList.Length; k++)
			{
				if (troopData.Id == troopList[k].visualId)
				{
					isHave = true;
					break;
				}
			}
			if (!isHave)
			{
				removeList.Add(troopData);
			}
		}
		// Updates run before additions, so a troop updated here already exists and addNewTroop
		// skips it in the next loop.
		for (int i = 0; i < troopList.Length; i++)
		{
			updateTroop(troopList[i]);
		}
		for (int i = 0; i < troopList.Length; i++)
		{
			addNewTroop(troopList[i]);
		}
		for (int i = 0; i < removeList.Count; i++)
		{
			removeTroop(removeList[i]);
		}
	}

	private bool updateTroop(listTroop troopData)
	{
		Puppet troop = SceneUtil.GetPlayer(troopData.visualId);
		if (troop == null)
		{
			return false;
		}
		// The entry is turned into an add-troop message so the VO is refreshed by the same SetData
		// used for spawning, with position, hp, buffs and attributes. Sync_Reset then takes the
		// VO's NoReviseY and NoReviseX.
		troop.VO.SetData(getAddTroopByListTroop(troopData));
		troop.Sync_Reset(troop.VO.NoReviseY, troop.VO.NoReviseX);
		return true;
	}

	private bool addNewTroop(listTroop troopData)
	{
		Puppet troop = SceneUtil.GetPlayer(troopData.visualId);
		// Returns false without spawning when the troop already exists or there is no SceneManager
		// instance.
		if (troop != null || SceneManager.Instance == null)
		{
			return false;
		}
		EntityVO vo = new EntityVO();
		vo.SetData(getAddTroopByListTroop(troopData));
		SceneManager.Instance.OnAddTroop(vo);
		return true;
	}

	private void removeTroop(Puppet troop)
	{
		FightModel.Instance.fss.TroopDie(troop.Id);
		SceneManager.Instance.TroopDie(troop.Id);
		ApplicationGlobal.battleLuaSupport.OnDoDie(troop);
	}

	private void updateSkill(listTroop troopLis)
	{
		// A troop with an empty or null trigger list keeps whatever skills Simulator already holds
		// for it. Otherwise its skills are cleared and rebuilt, with the troop as attacker.
		if (troopLis.canTriggerList == null || troopLis.canTriggerList.Length < 1)
		{
			return;
		}
		Simulator.Instance.RemoveSkill(troopLis.visualId);
		for (int i = 0; i < troopLis.canTriggerList.Length; i++)
		{
			listCanTrigger skill = troopLis.canTriggerList[i];

			C2004_GC_CAN_TRIGGER_SKILL skillVo = new C2004_GC_CAN_TRIGGER_SKILL();
			skillVo.attackId = troopLis.visualId;
			skillVo.targetId = skill.targetId;
			skillVo.moduleSkillModelId = skill.moduleSkillModelId;
			skillVo.rootSkillModelId = skill.rootSkillModelId;
			skillVo.triggerSkillId = skill.triggerSkillId;

			Simulator.Instance.SaveSkill(skillVo);
		}
	}

	/// <summary>
	/// Field-for-field copy, except that callerId fills callId.
	/// </summary>
	private C2002_GC_ADD_TROOP getAddTroopByListTroop(listTroop troopData)
	{
		return new C2002_GC_ADD_TROOP()
		{
			visualId = troopData.visualId,
			controlId = troopData.controlId,
			troopBaseId = troopData.troopBaseId,

			x = troopData.x,
			y = troopData.y,
			targetX = troopData.targetX,
			targetY = troopData.targetY,
			d = troopData.d,
			moveTime = troopData.moveTime,
			hp = troopData.hp,

			troopAttrList = troopData.troopAttrList, 
			buffList = troopData.buffList,

			level = troopData.level,
			quality = troopData.quality,
			callId = troopData.callerId,
		};
	}
}
