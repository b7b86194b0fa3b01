/*
 * Shows one output reward as a common item icon with quality frame, stars, count and tooltip.
 * Awake builds the common item under this object once and caches its sprites and labels at fixed
 * depths; each SetData overload then fills them from an output record or an icon record, choosing
 * atlas, sprite and stars by card or item type.
 */
using Assets.Scripts.utils;
using Civil.CommonItem;
using UnityEngine;

public class OutputItemControl :  MonoBehaviour
{
	
	UISprite bg;
	UISprite icon;
	UISprite quality;
	UISprite fuWenIcon;
	UISprite[] spriteStars;

	UILabel numLabel;
	UILabel nameLabel;
	
	private OutputDataBaseVO data;

	GameObject CommonItem;
	GameObject starObj;
	ItemToolTipsItemManager tips;
	
	/// <summary>
	/// A set CommonItem means the parts are built; the icon-record SetData may call Awake directly.
	/// </summary>
	void Awake(){
		if (CommonItem != null) {
			return;
		}


		// This object's own background, quality and icon sprites are hidden when all three exist,
		// leaving only the added common item visible.
		if (transform.FindChild ("Sprite_IconBg") && transform.FindChild ("Sprite_Quality") && transform.FindChild ("Sprite_Icon")) {

			UISprite needBg  =transform.FindChild ("Sprite_IconBg").GetComponent<UISprite> ();
			UISprite needQuality  =transform.FindChild ("Sprite_Quality").GetComponent<UISprite> ();
			UISprite needicon  =transform.FindChild ("Sprite_Icon").GetComponent<UISprite> ();

			needBg.gameObject.SetActive(false);
			needQuality.gameObject.SetActive(false);
			needicon.gameObject.SetActive(false);

		}
		if (GetComponent<BoxCollider>()) {
			
			Destroy(GetComponent<BoxCollider>());
		}

		CommonItem = CivilCommonItem.AddCommonItem(transform.gameObject, new Vector2(0,0));

		bg	=	CommonItem.transform.FindChild("Sprite_IconBg").GetComponent<UISprite>();
		icon =	CommonItem.transform.FindChild("Sprite_Icon").GetComponent<UISprite>();
		quality	=	CommonItem.transform.FindChild("Sprite_Quality").GetComponent<UISprite>();
		numLabel =	CommonItem.transform.FindChild("Label_Num").GetComponent<UILabel>();
		nameLabel =	CommonItem.transform.FindChild("Label_Info").GetComponent<UILabel>();
		fuWenIcon  = CommonItem.transform.FindChild ("Sprite_Icon/Sprite_FuwenIcon").GetComponent<UISprite>();
		
		// Expects children Stars/Star0 to Stars/Star4 under the common item.
		spriteStars = new UISprite[5];
		for(int i = 0, max = spriteStars.Length; i <max; ++i)
		{	
			spriteStars[i] = CommonItem.transform.Find("Stars/Star" + i).GetComponent<UISprite>();
			spriteStars[i].depth = 31;
		}
		
		starObj = CommonItem.transform.Find("Stars").gameObject;

		numLabel.gameObject.SetActive(true);
		nameLabel.gameObject.SetActive(true);
		nameLabel.transform.localPosition = new Vector2(0,-44);
		// Background sits under icon under quality frame, the rune icon above them, stars at 31
		// and labels on top at 122.
		bg.depth = 20;
		icon.depth = 21;
		numLabel.depth = 122;
		nameLabel.depth = 122;
		quality.depth = 22;
		fuWenIcon.depth = 24;
		tips = CommonItem.gameObject.AddComponent<ItemToolTipsItemManager>();
		
    }
	/// <summary>
	/// Returns at once when given the same record reference again.
	/// </summary>
	public void SetData(OutputDataBaseVO vo)
	{
		if ( data == vo ){
			return;
		}
		int itemId = vo.Id;
		data = vo;
		nameLabel.text = string.Empty;
		int isCard = 0;
		int outPutId = data.outputid;
		switch(data.ItemType)
		{
			case OutputType.CARD:	
				starObj.gameObject.SetActive(true);
				CardData _card	= (CardData)DATA.GetItemInFileById("card", itemId);
				// A card_type above 1 uses the Arousal atlas, otherwise the Card atlas; the sprite
				// name is the output id.
				AtlasType atlasType = _card.card_type > 1 ? AtlasType.Arousal : AtlasType.Card;
				SpriteProxy.SetSpriteProxy(icon,atlasType);
				isCard = 1;
				quality.spriteName = GameColorUtils.GetIconSpriteNameByQuality((byte)data.Quality);
				icon.spriteName = outPutId.ToString();
				CivilCommonItem.SetCardStarts(spriteStars, _card.star);
			break;
			case OutputType.GENERAL_SKILL:
				starObj.gameObject.SetActive(false);
				SpriteProxy.SetSpriteProxy(icon,AtlasType.Skill);
				isCard = 0;
				quality.spriteName = GameColorUtils.GetIconSpriteNameByQuality((byte)data.Quality);
				icon.spriteName = outPutId.ToString();
				break;
			case OutputType.ITEM:
				starObj.gameObject.SetActive(false);
				isCard = 0;
				ItemVo item = GlobalData.ItemDataMng.GetItemData(data.outputid);
				// Item type 13 gets its icon and rune icon from setMatrixStoneIcon; other items
				// use their own atlas and icon number.
				if (item.type == 13) {
					CivilCommonItem.setMatrixStoneIcon(item.itemModelId, icon, fuWenIcon);
				}else{
					SpriteProxy.SetSpriteProxy(icon,item.atlasType);
					icon.spriteName = item.icon.ToString();
				}
				quality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)item.quality,item.type);
				outPutId = (int)item.icon;
			break;
		}
		tips.SetItemModuleId(data.outputid,isCard,(byte)data.Quality);
		// A count of exactly "1" is hidden. Types other than CARD, GENERAL_SKILL and ITEM leave
		// the sprites unchanged.
		numLabel.text = data.Number.Equals("1") ? string.Empty : data.Number;
	}
	/// <summary>
	/// Builds the parts through Awake when missing and always clears the count.
	/// </summary>
	public void SetData(OutPutIconVo vo)
	{
		if (nameLabel == null) {
			Awake();
		}

		nameLabel.text = string.Empty;
		// Cards keep this sprite name with the card atlas; items not of type 13 overwrite it with
		// their icon.
		icon.spriteName = vo.iconName;
		numLabel.text = string.Empty;
		int isCard = 0;
		if (vo.outputType == OutputType.CARD) {
			vo.outputType = OutputType.CARD;
		}

		switch(vo.outputType)
		{
		case OutputType.CARD:
			starObj.gameObject.SetActive(true);
			CardData _card	= (CardData)DATA.GetItemInFileById("card", vo.id);
			AtlasType atlasType = _card.card_type > 1 ? AtlasType.Arousal : AtlasType.Card;
			SpriteProxy.SetSpriteProxy(icon,atlasType);
			isCard = 1;
			quality.spriteName = GameColorUtils.GetIconSpriteNameByQuality(vo.quality);
			CivilCommonItem.SetCardStarts(spriteStars, _card.star);
			break;
		default:
			starObj.gameObject.SetActive(false);
			isCard = 0;
			ItemVo item = GlobalData.ItemDataMng.GetItemData(vo.id);
			if (item.type == 13) {
				CivilCommonItem.setMatrixStoneIcon(item.itemModelId, icon, fuWenIcon);
			}else{
				SpriteProxy.SetSpriteProxy(icon,item.atlasType);
				icon.spriteName = item.icon.ToString();
			}
			quality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)item.quality,item.type);
			break;
		}

		tips.SetItemModuleId( vo.id,isCard,vo.quality);
	}
}
