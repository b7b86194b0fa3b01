/*
 * Fills and toggles an item detail tooltip. Initialize creates the icon item at (-75, 130), caches
 * the labels and localizes the two fixed headings once. Show then writes the icon, quality frame,
 * localized name, owned count, effect text and source text for an ItemVo, and Hide deactivates the
 * tooltip.
 */
using System;
using Civil.CommonItem;
using UnityEngine;

public class CruciataShadowTooltip : WindowControl
{
	GameObject item;
	UISprite spIcon;
	UISprite spQulity;
	UILabel lblName;
	UILabel lblNum;
	UILabel lblTitle1;
	UILabel lblTitle2;
	UILabel lblShow1;
	UILabel lblShow2;	
	public override void Initialize()
	{
		item = CivilCommonItem.AddCommonItem(transform.gameObject, new Vector2(-75, 130));
		spIcon = item.transform.FindChild("Sprite_Icon").GetComponent<UISprite>();
		spQulity = item.transform.FindChild("Sprite_Quality").GetComponent<UISprite>();

		lblName = Find("LabelName") as UILabel;
		lblNum = Find("LabelNum") as UILabel;
		lblTitle1 = Find("LabelTitle1") as UILabel;
		lblTitle1.text = LS.Str("作用描述");
		lblTitle2 = Find("LabelTitle2") as UILabel;
		lblTitle2.text = LS.Str("产出描述");
		lblShow1 = Find("LabelShow1") as UILabel;
		lblShow2 = Find("LabelShow2") as UILabel;
	}

	public void Show(ItemVo itemValue)
	{
		if (!gameObject.activeSelf)
			gameObject.SetActive(true);

		spIcon.spriteName = itemValue.icon.ToString();
		// The quality is narrowed to a byte before it picks the frame sprite.
		spQulity.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)itemValue.quality);
		lblName.text =  LS.Str(itemValue.name);
		lblNum.text = LS.Str("拥有数") + " ：" + GlobalData.ItemDataMng.GetItemNumByModelId(itemValue.itemId);
		// Each '@' in the effect description becomes a line break.
		lblShow1.text = itemValue.equipDesc.Replace("@", "\n");
		lblShow2.text = itemValue.info;
	}

	public void Hide()
	{
		transform.gameObject.SetActive(false);
	}
}
