/*
 * Holds a formation of up to nine card slots parsed from one enemy-embattle message. SetData
 * clears the slots, refills them in list order and sets IsInit.
 */
using System;
using Civil.Data.Card;
using Civil.Data.Skill;
using UnityEngine;

public class FriendEmbattleData
{
	public long PlayerId;
	public int GeneralStar;
	public int GeneralModelId;
	public int GeneralCardNumbers;
	public bool IsInit;

	public readonly CardVO[] Cards = new CardVO[9];

	public FriendEmbattleData()
	{
	}

	/// <summary>
	/// 解析服务器一次性发来的阵型
	/// </summary>
	public void SetData(C2004_GC_ENEMY_EMBATTLE value)
	{
		this.PlayerId = value.playerId;
		this.GeneralStar = value.generalStar;
		this.GeneralModelId = value.generalModelId;

		int cardIndex = 0;
		this.GeneralCardNumbers = 0;
		// Cleared so that slots beyond the new list end up null.
		Array.Clear(this.Cards,0,this.Cards.Length);

		// Slots follow list order. More than nine entries would overrun Cards and throw
		// IndexOutOfRangeException.
		for (int cardi = 0; cardi < value.cardList.Length; cardi++) {
			listFriendCard card = value.cardList[cardi];
			int cardModelId = card.cardModelId;
			// Model id 0 keeps its slot empty and is not counted. For example, ids [5, 0, 7] fill
			// slots 0 and 2 and give GeneralCardNumbers 2.
			if (cardModelId == 0) {
				this.Cards[cardIndex++] = null;
			} else {
				this.GeneralCardNumbers++;
				CardVO cardValue = new CardVO();

				cardValue.FightCardId = card.cardId;
				cardValue.CardModelId = card.cardModelId;
				// cardLever is narrowed to short.
				cardValue.CardStar = (short)card.cardLever;
				cardValue.FixedData = SkillDataManager.GetCardSkill(cardModelId);
				cardValue.CardQuality = card.cardQuality;

				this.Cards[cardIndex++] = cardValue;
			}
		}

		this.IsInit = true;
	}
}
