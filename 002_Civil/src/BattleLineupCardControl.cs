/*
 * Drives one selectable card in the lineup picker. SetData fills the icon, cost, grade, stars and
 * a dim tint from a CardVO. The parent BattleLineupPanel, set through SetParControl, receives the
 * show, equip and rent requests. Update times each press: a hold longer than longClickDuration
 * opens the card preview, and a shorter press becomes a click on the frame after release. A click
 * runs a chain of checks against the current strategos lineup before asking BattleLineDataModel to
 * place the card. SetData calls Awake itself while isInitialize is still false, so the widget
 * lookups exist before any data is shown.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Civil.Const;
using Civil.Data.Card;
using Civil.Data.Strategos;
using Assets.Scripts;
using Assets.Scripts.utils;

public class BattleLineupCardControl : ScriptBehaviour
{
	
	UISprite spriteQuality;
	UISprite spriteIcon;
	
	UnityEngine.GameObject spriteLock;
	
	UISprite spriteCost;
	UILabel lblCost;

    private UILabel lblGarde;
	
	/// <summary>
	/// Tint for cards that cannot be placed. Awake lowers its alpha to 0.75, so a dimmed card stays
	/// partly visible.
	/// </summary>
	private Color blackColor = Color.black;
	private Color whiteColor = Color.white;

	CardVO _cardvo;
	public CardVO Cardvo
	{
		get{return _cardvo;} 
	}
	
	UILabel lblNum;
	
	GameObject stars;
	UISprite []starsSprites;
	
	UISprite spriteSign;
	
	List<CardVO> cardObjects = new List<CardVO> ();
	BattleLineupPanel parControl;
	
	GameObject spriteRed;
	
	bool isInitialize = false;
	
	protected override void Awake()
	{
		base.Awake();   
		spriteQuality = Find("Sprite_Quality") as UISprite;
		spriteIcon = Find("Sprite_Icon") as UISprite;
		spriteLock = Find("Sprite_Lock") as GameObject;
		
		spriteCost = Find("Sprite_Cost") as UISprite;
		lblCost = Find("Label_Cost") as UILabel;
		lblNum = Find("Label_Num") as UILabel;
        lblGarde = Find("lblGrade") as UILabel;
		
		spriteRed = Find("Sprite_Red") as GameObject;
		
		spriteSign = Find("Sprite_sign") as UISprite;
		
		stars = Find("Stars") as GameObject;
		// Slot 0 is never filled. Stars are addressed 1 to 5 to match the child names Sprite_Star1
		// to Sprite_Star5, and every loop over this array starts at 1.
		starsSprites = new UISprite[6];
		for(int i = 1;i < 6;i++)
		{
			starsSprites[i] = Find("Sprite_Star" + i) as UISprite;
		}
		
		lblNum.text = string.Empty;
		
		NGUITools.SetActive(spriteSign.gameObject,false);
		NGUITools.SetActive(spriteLock.gameObject,false);
		UIEventListener.Get(gameObject).onPress += OnPressCard;
		
		blackColor.a = 0.75f;
		whiteColor.a = 1;
		
		MaxLineupNum = 12;	//最多可拥有卡片数
		cardObjects = new List<CardVO> ();
		cardObjs = new object[MaxLineupNum];
		
		isInitialize = true;
	}
	
	bool isPress = false;
	bool checkState = false;
	
	/// <summary>
	/// Seconds of hold before a press counts as a long press. It is compared against
	/// Time.realtimeSinceStartup, which is unaffected by time scale.
	/// </summary>
	float longClickDuration = 3;
	
	float downTime;
	float upTime;
	
	/// <summary>
	/// downTime is only set on press, so while the finger is held, the time elapsed since downTime
	/// measures the length of the hold.
	/// </summary>
	protected override void Update()
	{
		base.Update();
		if(isPress && !isShow)
		{
			if(Time.realtimeSinceStartup - downTime > longClickDuration)
			{
				// isShow is set before the null check, so the preview is requested at most once
				// per press. OnPressCard clears it on the next press.
				isShow = true;
				if(Cardvo == null)
					return;
				if (Cardvo.CardRedHot.Equals(1))
				{
					Cardvo.CardRedHot = 0;
					UpdateRedPoint(Cardvo.CardRedHot.Equals(1));
					CardModel.Instance.CG_CARD_REMOVE_RED_DOT(Cardvo.CardModelId);
				}
				parControl.OnShowCard(Cardvo,true);
			}
		}
		
		// The release in OnPressCard raises checkState, and it is consumed here once. A press of 3
		// s or less becomes a click: down at 10.0 and up at 11.2 gives 1.2, so OnClickCard runs. A
		// longer hold has already shown the preview.
		if(checkState && !isPress)
		{
			checkState = false;
			if(upTime - downTime <= longClickDuration)
				OnClickCard(null);
		}
	}
	
	bool isShow;
	
	void OnPressCard(GameObject go, bool state)
	{
		isPress = state;
		checkState = !isPress;
		if(state)
		{
			isShow = false;
			downTime = Time.realtimeSinceStartup;
		}else
		{
			upTime = Time.realtimeSinceStartup;
			// Every release asks the parent to hide the preview, whether or not one was shown.
			parControl.OnShowCard(Cardvo,false);
		}
	}
	
	Transform transUIzqpeizhi01;
	
	int MaxLineupNum;

	public void ShowEffect()
	{
		// The effect is instantiated once under the quality sprite with a 1-second
		// EffectController. After that it is only reactivated.
		if(transUIzqpeizhi01 == null)
		{
			transUIzqpeizhi01 = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIzqpeizhi01", spriteQuality.transform).transform;
			var controller = transUIzqpeizhi01.gameObject.AddComponent<EffectController>();
			controller.timer = 1f;
		}
		NGUITools.SetActive(transUIzqpeizhi01.gameObject,true);
	}

	/// <summary>
	/// Checks run in a fixed order, and each failure shows a tooltip and stops. They cover a
	/// missing card or a parent waiting on an equip, the OpenBox cap, a full strategos grid and a
	/// card already held in city war. An unrented mercenary then diverts to RentMercenary before
	/// the duplicate checks.
	/// </summary>
	void OnClickCard(GameObject go)
	{
		if(Cardvo == null || parControl.waitEquip)	
			return;
		
		if (Cardvo.CardRedHot.Equals(1))
		{
			Cardvo.CardRedHot = 0;
			UpdateRedPoint(Cardvo.CardRedHot.Equals(1));
			CardModel.Instance.CG_CARD_REMOVE_RED_DOT(Cardvo.CardModelId);
		}
		
		StrategosItemVO curretnStrategos = GlobalData.Strategosvo.CurrentStrategos;

		if(GameCommonValue.OpenBox > 0 && curretnStrategos.CardsNumber >= GameCommonValue.OpenBox)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(string.Format(LS.StrWithCharp("buzhen_shangxian"),GameCommonValue.OpenBox));
			return;
		}
		List<object> cardObjects = GameCommonValue.IsInCityWar ? (List<object>)curretnStrategos.GetHoldCardList() : (List<object>)curretnStrategos.GetCardList();
		
		Strategos_levelData strategos_level = GlobalData.Strategosvo.GetDataByLevel(curretnStrategos.Level,curretnStrategos.StrategosId);
		
		// The grid is full only when the strategos exists. In city war the held-card count is
		// compared with the level's grid, otherwise the normal card count; grid 4 with 4 cards
		// placed blocks the click.
		bool isFull = (curretnStrategos.HasNow && (GameCommonValue.IsInCityWar ? strategos_level.grid <= curretnStrategos.HoldCardsNumber : strategos_level.grid <= curretnStrategos.CardsNumber));
		if(isFull)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_BattleLineupCardControl_0"));
			return;
		}
		
		isFull = GameCommonValue.IsInCityWar && GlobalData.StrategosHoldCardList.Contains(Cardvo.CardModelId);
		if(isFull)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("citywar_yjzszqtcs"));
			return;
		}
		
		// A positive Id with IsRent 0 is treated as a mercenary not yet rented, so the click
		// offers rental instead of placing the card.
		if(Cardvo.Id > 0 && Cardvo.IsRent == 0)
		{
			RentMercenary();
			return;
		}
		// length counts placed cards that share this CardId but have another Id, and any such card
		// refuses the click. duplicateCount counts placed copies with the same Id and is capped by
		// FixedData.MaxCount; MaxCount 1 with one copy placed refuses.
		int length = 0;
		int duplicateCount = 0;
		if (cardObjects != null)
		{
			for (int i = 0; i < cardObjects.Count; i++)
			{
				if (cardObjects[i] == null)
					continue;
				var tempVO = (CardVO)cardObjects[i];
				// 判断相同卡牌的数量
				if (tempVO.FixedData.CardId == Cardvo.FixedData.CardId)
				{
					if (tempVO.Id != Cardvo.Id)
						length++;
					else
						duplicateCount++;
				}
			}
		}
		// 判断类型重复
		if (length > 0)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("lineup_yejiyoutongleixingpai"));
			return;
		}
		
		// Id 0 with CardAcquire 0 is refused here, and SetData dims the same case.
		if(Cardvo.Id == 0 && Cardvo.CardAcquire == 0)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_BattleLineupCardControl_1"));
			return;
		}
		if (duplicateCount >= Cardvo.FixedData.MaxCount)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_BattleLineupCardControl_2")+Cardvo.FixedData.MaxCount+LS.Str("file_cs_BattleLineupCardControl_3"));
			return;
		}
		
		// City war uses the held-card list and the variant without mercenaries. The last argument
		// true marks placement, where the equipped slot passes false for removal.
		if(GameCommonValue.IsInCityWar)
			BattleLineDataModel.Instance.EmbattleWithOutMercenary(curretnStrategos.StrategosId, Cardvo, cardObjects, true);
		else
			BattleLineDataModel.Instance.EmbattleWithMercenary(curretnStrategos.StrategosId, Cardvo, cardObjects, true);
		
		ShowEffect();
		parControl.OnEquipCard(this);
	}
	
	
	void RentMercenary()
	{
		// The cost in gang coins is (quality + stars + 10) * 2, so quality 3 with 4 stars gives
		// 34. The rental only happens if the player confirms, through parControl.OnRentMercenary.
		int starCount = (Cardvo.CardQuality + Cardvo.CardStar + 10)*2;
		if(GlobalData.GangDataMng.GetGangInfo().GangCoin < starCount)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("lineup_gonghuibibuzhu"));
			return;
		}
		ApplicationGlobal.alert.Alert.ShowTwoButtonWin (string.Format(LS.StrWithCharp("gang_yongbingzuyong"), starCount), delegate(){
			parControl.OnRentMercenary(this);
		}, LS.Str("queren_18"));
	}
	
	/// <summary>
	/// Re-applies the stored card and type, so the dim state and red dot follow lineup changes made
	/// elsewhere.
	/// </summary>
	internal void UpdateData()
	{
		SetData(_cardvo, type);
	}
	
	object [] cardObjs;

	LineupCardType type;
	internal void SetData(CardVO cardVO, LineupCardType cardType)
	{
		// A null card returns early and leaves the previous card shown.
		if(cardVO == null)
		{
			return;
		}
		if(!isInitialize)
			Awake();
		
		_cardvo = cardVO;
		type = cardType;
		// The GameObject takes the card's model id as its name.
		name = Cardvo.CardModelId.ToString();
		
		if(cardType == LineupCardType.MERCENARY && cardVO.CardGrade > 0)
		{
            lblGarde.gameObject.SetActive(true);
            lblGarde.text = "+" + cardVO.CardGrade.ToString();
		}else
		{
            lblGarde.gameObject.SetActive(false);
		}
		
		lblCost.text = Cardvo.FixedData.Provision.ToString();

        bool isTroop = Cardvo.GetCardType() == CardDataType.Troop;
        var altasType = isTroop ? AtlasType.TROOP : AtlasType.SKILL;
        SpriteProxy.SetSpriteProxy(spriteIcon, altasType);
		spriteIcon.spriteName = Cardvo.FixedData.CardId.ToString();
		spriteQuality.spriteName = GameColorUtils.GetV5FightIconSpriteNameByQuality(Cardvo.CardQuality);

        stars.gameObject.SetActive(isTroop);

        // Above 5 the other sprite is used and only the excess is shown, so 7 shows two icons of
        // that sprite. A value of 4 shows four star icons.
        var starLength = Cardvo.CardStar;
        if (isTroop)
        {
            for (int i = 1; i < 6; i++)
            {
                starsSprites[i].spriteName = starLength > 5 ? "icon-zuanshi-d" : "icon-stars-d";
                starsSprites[i].gameObject.SetActive(starLength > 5 ? i <= starLength - 5 : i <= starLength);
            }
        }
		
		if(_cardvo.FixedData.BackGroundImage == 1002)
		{
			NGUITools.SetActive(spriteSign.gameObject,true);
		}else
		{
			NGUITools.SetActive(spriteSign.gameObject,false);
		}
		
		//判断已上阵卡牌的数量
		StrategosItemVO curretnStrategos = GlobalData.Strategosvo.CurrentStrategos;
		
		List<object> cardObjects = GameCommonValue.IsInCityWar ? (List<object>)curretnStrategos.GetHoldCardList() : (List<object>)curretnStrategos.GetCardList();
		
		// Counts copies of this exact card (same CardId and same Id) already in the lineup, like
		// duplicateCount in OnClickCard.
		List<object> tempList = cardObjects.Where(p => p != null
		                                          && ((CardVO)p).FixedData.CardId == Cardvo.FixedData.CardId
		                                          &&((CardVO)p).Id == Cardvo.Id).ToList();
		
		// The card is dimmed when its copy cap is reached, when it is not acquired, or when it is
		// already held in city war. These match three of the refusals in OnClickCard.
		bool isDark = tempList.Count >= Cardvo.FixedData.MaxCount || (cardVO.Id == 0 && cardVO.CardAcquire == 0) || (GameCommonValue.IsInCityWar && GlobalData.StrategosHoldCardList.Contains(cardVO.CardModelId));
	
		if(isDark)
			UpdateCardColor(blackColor);
		else
			UpdateCardColor(whiteColor);

        UpdateRedPoint(cardVO.CardRedHot.Equals(1));
	}
	
	void UpdateCardColor(Color color)
	{
		spriteIcon.color = color;
		spriteQuality.color = color;
		spriteCost.color = color;
		spriteSign.color = color;
		// The loop starts at 1 because slot 0 of starsSprites is empty.
		for(int i = 1,maxLen = starsSprites.Length;i < maxLen;i++)
		{
			starsSprites[i].color = color;
		}
	}
	void UpdateRedPoint(bool isShow)
	{
		NGUITools.SetActive(spriteRed, isShow);
	}

	/// <summary>
	/// Lets other code trigger the same checks and placement as a tap.
	/// </summary>
	public void LineupCard()
	{
		OnClickCard (null);
	}

	public void SetParControl(BattleLineupPanel par)
	{
		this.parControl = par;
	}
}
