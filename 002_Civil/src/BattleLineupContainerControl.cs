/*
 * Lays out one titled section of lineup cards in a six-column grid, with one
 * BattleLineupCardControl per CardVO. SetList is a coroutine that records the list and the section
 * height. It then reuses existing card controls and creates the rest from a prefab, yielding
 * between frames. UpdateList later refreshes only the controls that already exist.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using Civil.Data.Card;
using Assets.Scripts;

public class BattleLineupContainerControl : MonoBehaviour {

	UILabel lblTitle;
	Transform container;
	BattleLineupPanel parControl;
	public BattleLineupPanel ParControl
	{
		set{parControl = value;}
	}
	
	int containerHeight;
	public int ContainerHeight
	{
		get{return containerHeight;}
	}
	
	void Awake()
	{
		lblTitle = transform.FindChild("Sprite_Line/Label_Title").GetComponent<UILabel>();
		container = transform.FindChild("Container");
	}
	
	List<BattleLineupCardControl> lineupCardList = new List<BattleLineupCardControl>();
	
	int lineNum = 6;
	int lineHeight = 120;
	int lineWeight = 120;
	
	List<CardVO> _cardList = new List<CardVO>();
	
	public void UpdateList(LineupCardType cardType)
	{
		int length = _cardList.Count;
		// An empty stored list refreshes nothing. No controls are created here.
		if(length <= 0)
		{
			return;
		}
		
		for(int i = 0; i < length;i++)
		{
			if (i < lineupCardList.Count)
			{	//修改数据
				if (lineupCardList[i] == null)
					continue;
				lineupCardList[i].SetData(_cardList[i], cardType);
			}
		}
		
	}
	
	
	public IEnumerator SetList(List<CardVO> cardlist, GameObject itemPrefab, LineupCardType cardType = 0)
	{
		this.name = cardType.ToString();
		
		_cardList = cardlist;
		
		lblTitle.text = GetCardTypeTitle(cardType);
		
		int oldNum = lineupCardList.Count;
		int newNum = cardlist.Count;
		
		// Rows of six at 120 units each, with a minimum of 20, plus 50. For example, 13 cards give
		// 3 rows and 360 + 50 = 410, and an empty list gives 70.
		int t_heigth = Mathf.CeilToInt(newNum * 1f / lineNum) * lineHeight;
		containerHeight = Mathf.Max(t_heigth,20) + 50;
		
		yield return new WaitForEndOfFrame();
		for(int i = 0; i < newNum;i++)
		{
			if (i < oldNum)
			{	//修改数据
				if (lineupCardList[i] == null)
					continue;
				lineupCardList[i].SetData(_cardList[i], cardType);
			}else
			{   //超出已有范围,增加预设数据项
				GameObject item = NGUITools.AddChild(container.gameObject,itemPrefab);
				item.SetActive(true);
				BattleLineupCardControl control = SingletonMono<ScriptManager>.Instance.LoadScriptBehaviour<BattleLineupCardControl>(item);
				// parControl must already be set through ParControl, since each new card keeps
				// this reference.
				control.SetParControl(parControl);
				// Column is i % 6 and row is i / 6, offset by -70 and -50, so i = 7 sits at (50,
				// -170).
				control.transform.localPosition = new Vector2(i%lineNum * lineWeight - 70,-50-i/lineNum * lineHeight);
				
				control.SetData(_cardList[i], cardType);//设置数据
				
				lineupCardList.Add(control);
				
				// Waits a frame after every second new card, so creation is spread across frames.
				if(i % 2 == 0)
					yield return new WaitForEndOfFrame();
			}
		}
	}
	
	static string GetCardTypeTitle(LineupCardType cardType)
	{
		// A card type with no case returns an empty title.
		string title = string.Empty;
		switch(cardType)
		{
		case LineupCardType.TROOP:
			title = LS.Str("file_cs_BattleLineupContainerControl_0");
			break;
		case LineupCardType.SKILL:
			title = LS.Str("file_cs_BattleLineupContainerControl_1");
			break;
		case LineupCardType.MERCENARY:
			title = LS.Str("gang_yongbing") + LS.Str("lineup_pai");
			break;
		}
		return title;
	}
}
