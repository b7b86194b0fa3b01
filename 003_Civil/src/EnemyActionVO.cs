/*
 * Records the opponent's latest action as either a card or a general skill, each built from its
 * own server message. An exception inside a SetData is logged and swallowed, so ActionType may
 * already be changed while the card or skill fields are left partly set.
 */
using System;
using Civil.Const;
using UnityEngine;

public enum EnemyActionType
{
		Use_Card,
		Use_Skill
}

public class EnemyActionVO
{
		public Civil.Data.Card.CardVO cardVO;
		public GeneralSkillDataVO skillVO;

		public EnemyActionType ActionType;

		public void SetData (C2004_GC_ENEMY_CARD voData)
		{
				try {
						this.ActionType = EnemyActionType.Use_Card;
						this.cardVO = new Civil.Data.Card.CardVO ();
						int cardId = voData.cardId;
						cardVO.FixedData = Civil.Data.Skill.SkillDataManager.GetCardSkill (cardId);
						cardVO.CardStar = (short)voData.level;
						cardVO.HP = voData.hp;
						cardVO.ATK = voData.att;

						cardVO.CardQuality = voData.cardQuality;

				} catch (Exception) {
						Debug.LogError ("something wrong in EnemyActionVO SetData::C2004_GC_ENEMY_CARD");
				}
		}

		public void SetData (C2004_GC_ENEMY_SKILL data)
		{
				try {
						this.ActionType = EnemyActionType.Use_Skill;
						this.skillVO = Civil.Data.Skill.SkillDataManager.GetGeneralSkill (data.skillId);
				} catch (Exception) {
						Debug.LogError ("something wrong in EnemyActionVO SetData::C2004_GC_ENEMY_SKILL");
				}
		}
}
