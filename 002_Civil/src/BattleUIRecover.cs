/*
 * Brings the war scene's bottom card bar in line with a battle-info snapshot. Shown cards absent
 * from the snapshot are removed, and snapshot cards not shown are added. The provision display is
 * then set to the snapshot's lastProvision.
 */
using System.Collections.Generic;
using System.Linq;
using Civil.Modules;

public class BattleUIRecover
{
	public BattleUIRecover()
	{
		
	}

	public void SetData(C2004_GC_GET_BATTLE_INFO data)
	{
		WarInstance battleScene = ((IGameInstance)ApplicationGlobal.gameController.GetSceneInstance()) as WarInstance;
		MainUIButtomCardListPanel card = battleScene.mainUIBattlePanel.mainUIButtomCardListPanel;
		List<int> ids = card.GetCardList();
		// Both lists come from the card ids read before ClearCacheCard. Example: shown [1,2,3] and
		// snapshot [2,4] give removals [1,3] and additions [4].
		List<int> removeIds = findRemoveIds(ids, data.fightCardList);
		List<listFightCard> listFight = findNewCards(ids, data.fightCardList);
		card.ClearCacheCard();
		for (int i = 0; i < removeIds.Count; i++)
		{
			card.RemoveCard(removeIds[i]);
		}
		for (int i = 0; i < listFight.Count; i++)
		{
			card.AddCard(listFight[i]);
		}
		card.UpdateProvision(data.lastProvision, 0);
	}

	private List<listFightCard> findNewCards(List<int> ids, listFightCard[] fightCardList)
	{
		List<listFightCard> listFight = new List<listFightCard>();
		for (int i = 0; i < fightCardList.Length; i++)
		{
			if (!ids.Contains(fightCardList[i].cardId))
			{
				listFight.Add(fightCardList[i]);
			}
		}
		return listFight;
	}

	private List<int> findRemoveIds(List<int> ids, listFightCard[] fightCardList)
	{
		List<int> removeId = new List<int>();
		bool isExist = false;
		for (int i = 0; i < ids.Count; i++)
		{
			isExist = false;
			for (int k = 0; k < fightCardList.Length; k++)
			{
				if (ids[i] == fightCardList[k].cardId)
				{
					isExist = true;
					break;
				}
			}
			if (!isExist)
			{
				removeId.Add(ids[i]);
			}
		}
		return removeId;
	}
}
