/*
 * Shows one reward preview built on a shared common-item prefab, with the icon and quality frame
 * filled from item data by id. The press listener on this object shows a tip while the press is
 * held and hides it on release. The id stored by UpdateItem is what the tip is built from.
 */
using UnityEngine;
using Assets.Scripts.utils;

using Civil.CommonItem;

public class OutputItem : MonoBehaviour
{
	private UISprite spriteIcon;
	private UISprite spriteQuality;
    GameObject CommonItem;
    private int goodsId;
    private void Awake()
	{
		// The common item is added as a child at the origin; its own icon background is hidden.
		CommonItem = CivilCommonItem.AddCommonItem(transform.gameObject, new Vector2(0,0));
		spriteIcon = CommonItem.transform.FindChild("Sprite_Icon").GetComponent<UISprite>();
		spriteQuality = CommonItem.transform.FindChild("Sprite_Quality").GetComponent<UISprite>();
		UISprite spIconBg = CommonItem.transform.FindChild("Sprite_IconBg").GetComponent<UISprite>();
		spIconBg.gameObject.SetActive(false);
        // The common item's own collider is destroyed, and the press listener is attached to this
        // object instead.
        Destroy(CommonItem.gameObject.GetComponent<BoxCollider>());
		// Icon and quality frame get fixed depths 11 and 12, so the frame draws above the icon.
		spriteIcon.depth = 11;
		spriteQuality.depth = 12;
        UIEventListener.Get(this.gameObject).onPress = OnClickTips;
	}

	public void UpdateItem(int id)
	{
		ItemVo item = GlobalData.ItemDataMng.GetItemData(id);
		// An unknown id leaves the previous icon and goodsId unchanged.
		if (item == null){ return;}
        goodsId = id;
		SpriteProxy.SetSpriteProxy(spriteIcon, item.atlasType);
		spriteIcon.spriteName = item.icon + "";
		spriteQuality.spriteName = GameColorUtils.GetIconSpriteNameByQuality((byte)item.quality);
	}

	void OnClickTips(GameObject go,bool state)
    {
        // state is true on press and false on release, so the tip stays up only while held.
        if (state)
        {
            AwardVo awardVo = null;

            awardVo = Util.Instance.PackageItemAward(goodsId);
            
            Messenger.Broadcast<AwardVo>(AwardEvent.SHOW_TIPS.ToString(), awardVo);
        }
        else
        {
            Messenger.Broadcast(AwardEvent.HIDE_TIPS.ToString());
        }
    }
}
