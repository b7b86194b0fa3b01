/*
 * A card slot in the current strategos's lineup grid. OnSetItemData works out from the star data
 * whether this slot index is unlocked. It then plays an unlock effect, either for a new strategos
 * or for slots newly opened by a star upgrade, or else draws the card, the add icon or the lock.
 * When the effect ends, the IsNew and IsUpdate flags are cleared on the shared current strategos.
 * A click on an unlocked slot opens the lineup panel, a click on a locked slot names the star
 * needed, and friend views ignore clicks.
 */
using System;
using System.Collections;
using Civil.Const;
using Assets.Scripts.utils;
using Civil.Data;
using Civil.Data.Card;
using Civil.Data.Strategos;
using UnityEngine;

public class StrategosCardItemControl : BaseCustomItem
{
	private UISprite icon;

	private UISprite background;

	private UISprite quality;

	private UISprite addIcon;

	private UISprite spriteLock;

	private CardVO cardvo;

	private UILabel lblLevel;

	private bool isEnough;

	protected override void Awake()
	{
		base.Awake();
		this.lblLevel = base.transform.FindChild("Label_Level").GetComponent<UILabel>();
		this.icon = base.transform.FindChild("SkillItem").GetComponent<UISprite>();
		this.quality = base.transform.FindChild("Sprite_SkillIcon").GetComponent<UISprite>();
		this.addIcon = base.transform.FindChild("Sprite_Add").GetComponent<UISprite>();
		this.spriteLock = base.transform.FindChild("Sprite_Lock").GetComponent<UISprite>();
		this.background = base.transform.FindChild("Background").GetComponent<UISprite>();
		UIEventListener.Get(this.background.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClick);
	}

	private void OnClick(GameObject go)
	{
		if (GlobalData.Strategosvo.IsFriend)
		{
			return;
		}
		if (!GlobalData.Strategosvo.CurrentStrategos.HasNow)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_StrategosCardItemControl_0"));
			return;
		}
		if (this.isEnough)
		{
			WindowStack.Instance.OpenWindow(WindowResId.BattleLineupPanel, null, false);
			return;
		}
		int starByCardIndex = GlobalData.Strategosvo.CurrentStrategos.GetStarByCardIndex(this.itemIndex);
		ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_StrategosCardItemControl_1") + starByCardIndex + LS.Str("file_cs_StrategosCardItemControl_2"));
	}

	public override void OnSetItemData(int index, object obj)
	{
		base.OnSetItemData(index, obj);
		this.cardvo = (obj as CardVO);
		StrategosItemVO currentStrategos = GlobalData.Strategosvo.CurrentStrategos;
		Strategos_starData strategos_starData = currentStrategos.StarData;
		// Star data with id 0 is replaced by the star-0 data for this strategos.
		if (strategos_starData.id == 0)
		{
			strategos_starData = GlobalData.Strategosvo.GetDataByStar(0, currentStrategos.StrategosId);
		}
		// A slot is unlocked when the strategos is owned and the index is below embattle_max_numb.
		// With a limit of 3, indexes 0 to 2 are unlocked.
		this.isEnough = (currentStrategos.HasNow && strategos_starData.embattle_max_numb > index);
		if (!GlobalData.Strategosvo.IsFriend && currentStrategos.IsNew)
		{
			base.StartCoroutine(this.CheckIsOpen());
			return;
		}
		if (!GlobalData.Strategosvo.IsFriend && currentStrategos.IsUpdate)
		{
			Strategos_starData dataByStar = GlobalData.Strategosvo.GetDataByStar(currentStrategos.StrategosStar - 1, currentStrategos.StrategosId);
			// Only slots between the previous star's limit and the current one play the effect;
			// going from 2 to 4 animates indexes 2 and 3. Every other slot returns without
			// redrawing.
			if (index >= dataByStar.embattle_max_numb && index < strategos_starData.embattle_max_numb)
			{
				this.ShowEffect();
			}
			return;
		}
		bool showCard = this.isEnough && this.cardvo != null;
		this.quality.gameObject.SetActive(showCard);
		this.icon.gameObject.SetActive(showCard);
		this.lblLevel.gameObject.SetActive(showCard);
		this.addIcon.gameObject.SetActive(!GlobalData.Strategosvo.IsFriend && this.isEnough && this.cardvo == null);
		this.spriteLock.gameObject.SetActive(!this.isEnough);
		if (this.cardvo == null)
		{
			return;
		}
		bool isTroop = this.cardvo.FixedData.CardType == CardDataType.Troop;
		// Troop cards use the Hero atlas and all other cards use the Soldier atlas.
		AtlasType atlas = (!isTroop) ? AtlasType.Soldier : AtlasType.Hero;
		SpriteProxy.SetSpriteProxy(this.icon, atlas);
		// Skill cards take their quality from the fixed data; other cards use the card's own
		// quality.
		byte qualityLevel = (this.cardvo.GetCardType() != CardDataType.Skill) ? this.cardvo.CardQuality : ((byte)this.cardvo.FixedData.QualityLevel);
		this.quality.spriteName = GameColorUtils.GetV5FightIconSpriteNameByQuality(qualityLevel);
		this.icon.spriteName = this.cardvo.FixedData.CardId.ToString();
		// Only troop cards show level text, made of the localized prefix followed by CardStar.
		this.lblLevel.text = ((this.cardvo.FixedData.CardType != CardDataType.Troop) ? string.Empty : (LS.Str("tongyidengjixianshi") + this.cardvo.CardStar));
	}

	private IEnumerator CheckIsOpen()
	{
		// Yielding a plain value resumes the coroutine on a later frame, so the effect starts
		// after the current frame.
		yield return this.itemIndex * 2;
		this.ShowEffect();
	}

	private void ShowEffect()
	{
		this.quality.gameObject.SetActive(false);
		this.icon.gameObject.SetActive(false);
		this.lblLevel.gameObject.SetActive(false);
		// Card visuals are hidden. An unlocked slot shows the add icon and plays a two-second
		// effect that runs ResetData when it ends; a locked slot shows the lock and plays no
		// effect.
		this.addIcon.gameObject.SetActive(this.isEnough);
		this.spriteLock.gameObject.SetActive(!this.isEnough);
		if (this.isEnough)
		{
			SingletonMono<GameBehaviourUtils>.Instance.PlayEffect("Effects/YT_pre/Effect_UIJFzhaomu02", base.transform, 2f, new Action(this.ResetData));
		}
	}

	private void ResetData()
	{
		// These flags belong to the shared current strategos, so once one slot's effect ends,
		// later OnSetItemData calls draw the slots normally.
		GlobalData.Strategosvo.CurrentStrategos.IsNew = false;
		GlobalData.Strategosvo.CurrentStrategos.IsUpdate = false;
	}

	internal void UpdateFriendCard()
	{
		this.addIcon.gameObject.SetActive(false);
	}
}
