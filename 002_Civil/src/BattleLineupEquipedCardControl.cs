/*
 * Drives one numbered slot of the equipped lineup. SetIndex must run first: it stores the 1-based
 * slot as a 0-based index, along with the drag component and the parent panel that SetData and the
 * click path read. SetData locks the slot past OpenBox, or else shows it as empty, locked by the
 * strategos level's grid, or filled with a card. Tapping a filled slot removes that card from the
 * lineup list, sends the list to BattleLineDataModel and tells the parent through OnUnEquipCard.
 */
using UnityEngine;
using System.Collections.Generic;
using Civil.Const;
using Civil.Data.Card;
using Civil.Data.Strategos;
using Assets.Scripts;
using Assets.Scripts.utils;

public class BattleLineupEquipedCardControl : ScriptBehaviour
{
	UISprite spriteQuality;
	UISprite spriteFrame0;
	UISprite spriteIcon;
	UISprite spriteCost;

	GameObject stars;
	UISprite sign;
	UISprite []starsSprites;
	UILabel labelCost;
	UILabel labelNum;
    UILabel lblGarde;

    GameDragDropItem _dragControl;
	Transform transChangeEffect;
	Transform transEffect;
	Transform transCancelEffect;
	
	CardVO cardvo;
	public CardVO Cardvo
	{ 
		get{return cardvo;}
	}
	
	GameObject spriteLock;
	
	protected override void Awake()
	{
		base.Awake();
		spriteQuality = Find("Sprite_Quality") as UISprite;
		spriteFrame0 = Find("Sprite_Frame0") as UISprite;
		spriteIcon = Find("Sprite_Icon") as UISprite;
		spriteLock = Find("Sprite_Lock") as GameObject;
		spriteCost = Find("Sprite_Cost") as UISprite;
		sign = Find("Sprite_sign") as UISprite;
		
		stars = Find("Stars") as GameObject;
		starsSprites = new UISprite[6];
		for(int i = 1;i < 6;i++)
		{
			starsSprites[i] = Find("Sprite_Star" + i) as UISprite;
		}

		labelCost = Find("Label_Cost") as UILabel;
		labelNum = Find("Label_Num") as UILabel;
        lblGarde = Find("lblGrade") as UILabel;
		
		NGUITools.SetActive(sign.gameObject,false);
		NGUITools.SetActive(labelCost.gameObject,false);
		NGUITools.SetActive(spriteCost.gameObject,false);
		NGUITools.SetActive(spriteLock,false);
        lblGarde.gameObject.SetActive(false);
		
		labelNum.text = string.Empty;
		UIEventListener.Get(gameObject).onClick = OnClickCard;
		
	}
	
	/// <summary>
	/// Shows only the lock and the empty frame. SetData uses this for slots at or beyond
	/// GameCommonValue.OpenBox.
	/// </summary>
	public void ShowLock()
	{
		NGUITools.SetActive(spriteLock,true);
		NGUITools.SetActive(spriteFrame0.gameObject,true);
		
		NGUITools.SetActive(sign.gameObject,false);
		NGUITools.SetActive(spriteQuality.gameObject,false);
		NGUITools.SetActive(labelCost.gameObject,false);
		NGUITools.SetActive(spriteIcon.gameObject,false);
		NGUITools.SetActive(spriteCost.gameObject,false);
		NGUITools.SetActive(stars,false);
		
		labelNum.text = string.Empty;
	}
	int index;
	
	/// <summary>
	/// Friend lineups are view-only. The slot checks come before the null check, so tapping an
	/// empty or locked slot can still show a tooltip.
	/// </summary>
	void OnClickCard(GameObject go)
	{
		if(GlobalData.Strategosvo.IsFriend)
			return;
		if(GameCommonValue.OpenBox > 0 && index >= GameCommonValue.OpenBox)	
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(string.Format(LS.StrWithCharp("buzhen_shangxian"),GameCommonValue.OpenBox));
			return;
		}
		StrategosItemVO curretnStrategos = GlobalData.Strategosvo.CurrentStrategos;
		if(!curretnStrategos.HasNow)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_BattleLineupEquipedCardControl_0"));
			return ;
		}
		if(!isEnough)
		{
			// The level that opens the next slot is read through GetDataByGrid with index - 1.
			Strategos_levelData nextLv = GlobalData.Strategosvo.GetDataByGrid(index - 1,curretnStrategos.Level,curretnStrategos.StrategosId);
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_BattleLineupEquipedCardControl_1")+nextLv.nextgridlevel+LS.Str("file_cs_BattleLineupEquipedCardControl_2"));
		}
		if (Cardvo == null)
		{
			return;
		}
		UpdateLineupCards(curretnStrategos);
	}
	
	void UpdateLineupCards(StrategosItemVO curretnStrategos)
	{
		List<object> cardObjects = GameCommonValue.IsInCityWar ? (List<object>)curretnStrategos.GetHoldCardList() : (List<object>)curretnStrategos.GetCardList();
		
		// Removing at the index and appending null keeps the list length fixed and shifts later
		// cards forward. For example, [A, B, C, null] with index 1 becomes [A, C, null, null].
		cardObjects.RemoveAt(index);
        cardObjects.Add(null);
		// The last argument false marks removal, and the card passed is the one taken out.
		if(GameCommonValue.IsInCityWar)
			BattleLineDataModel.Instance.EmbattleWithOutMercenary(curretnStrategos.StrategosId, Cardvo, cardObjects, false);
		else 
			BattleLineDataModel.Instance.EmbattleWithMercenary(curretnStrategos.StrategosId, Cardvo, cardObjects, false);
		
		ShowCancelEffect();
		parControl.OnUnEquipCard(this);

	}

	bool isEnough = false;
	public void SetData(object p)
	{
		// A slot past OpenBox only shows the lock and leaves cardvo and isEnough unchanged.
		if(GameCommonValue.OpenBox > 0 && index >= GameCommonValue.OpenBox)	
		{
			ShowLock();
			return;
		}
		bool isnotNull = p != null;
		cardvo = p as CardVO;
		// UpdateShowCard runs before the null return, so visibility and isEnough are set for empty
		// slots too.
		UpdateShowCard(isnotNull);
		if(!isnotNull)
		{
			// An empty slot uses the quality-1 frame sprite.
			spriteQuality.spriteName = GameColorUtils.GetV5FightIconSpriteNameByQuality(1);
			return;
		}

        var isTroop = Cardvo.GetCardType() == CardDataType.Troop;
        AtlasType altasType = isTroop ? AtlasType.TROOP : AtlasType.SKILL;
        SpriteProxy.SetSpriteProxy(spriteIcon, altasType);
		spriteIcon.spriteName = cardvo.FixedData.CardId.ToString();
		spriteQuality.spriteName = GameColorUtils.GetV5FightIconSpriteNameByQuality(cardvo.CardQuality);
        
        NGUITools.SetActive(stars.gameObject, isTroop);
		if (!isTroop) 
            return;
        var starLength = Cardvo.CardStar;
        for (int i = 1; i < 6; i++)
        {
            starsSprites[i].spriteName = starLength > 5 ? "icon-zuanshi-d" : "icon-stars-d";
            starsSprites[i].gameObject.SetActive(starLength > 5 ? i <= starLength - 5 : i <= starLength);
        }
	}
	
	/// <summary>
	/// Returns 0 when locked, 1 when empty and open (slot number visible), and 2 when holding a
	/// card. It reads what UpdateShowCard made visible, so it must run after that.
	/// </summary>
	public int State()
	{
		if(spriteLock.gameObject.activeSelf)
			return 0;
		if(labelNum.gameObject.activeInHierarchy)
			return 1;
		return 2;
	}
	
	public void ShowAddEffect()
	{
		// Each effect is instantiated once under the quality sprite with a 1-second
		// EffectController, then only reactivated.
		if(transEffect == null)
		{
			transEffect = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIzqpeizhi02",spriteQuality.transform.gameObject).transform;
			var controller = transEffect.gameObject.AddComponent<EffectController>();
			controller.timer = 1f;
		}
		NGUITools.SetActive(transEffect.gameObject,true);
	}
	
	public void ShowCancelEffect()
	{
		if(transCancelEffect == null)
		{
			transCancelEffect = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIzqchexiao",spriteQuality.transform.gameObject).transform;
			var controller = transCancelEffect.gameObject.AddComponent<EffectController>();
			controller.timer = 1f;
		}
		NGUITools.SetActive(transCancelEffect.gameObject,true);
	}
	
	BattleLineupPanel parControl;
	
	public void ShowChange()
	{
		if(transChangeEffect == null)
		{
			transChangeEffect = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIzqtihuan",spriteQuality.transform.gameObject).transform;
			var controller = transChangeEffect.gameObject.AddComponent<EffectController>();
			controller.timer = 1f;
		}
		NGUITools.SetActive(transChangeEffect.gameObject,true);
	}
	
	public void SetIndex(int t_index, GameDragDropItem dragControl, BattleLineupPanel par)
	{
		parControl = par;
		_dragControl = dragControl;
		// Slots are numbered from 1 on screen. The stored index is 0-based and also becomes the
		// GameObject name.
		index = t_index - 1;
		this.name = index.ToString();
		labelNum.text = t_index.ToString();
	}
	
	void UpdateShowCard(bool isnotNull)
	{
		// Dragging is enabled only while the slot holds a card.
		_dragControl.enabled = isnotNull;
		spriteIcon.gameObject.SetActive(isnotNull);
		stars.SetActive(isnotNull);
		StrategosItemVO curretnStrategos = GlobalData.Strategosvo.CurrentStrategos;
		
		Strategos_levelData level_data = GlobalData.Strategosvo.GetDataByLevel(curretnStrategos.Level,curretnStrategos.StrategosId);
		// A slot is open when the strategos exists and its level grid exceeds the index, so grid 4
		// opens indexes 0 to 3.
		isEnough = curretnStrategos.HasNow && level_data.grid > index;
		labelNum.gameObject.SetActive(!isnotNull && isEnough);
		spriteLock.SetActive(!isEnough);
		
		// Locked and empty slots both show the plain frame. Only a filled slot shows the quality
		// sprite.
		switch(State())
		{
		case 0:
			spriteFrame0.gameObject.SetActive(true);
			spriteQuality.gameObject.SetActive(false);
			
			break;
		case 1:
			spriteFrame0.gameObject.SetActive(true);
			spriteQuality.gameObject.SetActive(false);
			break;
		default:
			spriteFrame0.gameObject.SetActive(false);
			spriteQuality.gameObject.SetActive(true);
			break;
		}
	}

	internal void ClickCard()
	{
		// Runs the same path as a tap, for callers in code.
		OnClickCard (gameObject);
	}
}
