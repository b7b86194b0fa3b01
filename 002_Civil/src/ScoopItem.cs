/*
 * Displays one reward item: Awake caches the icon, count, frame and background sprites, and
 * UpdateItem fills them from an ItemVo and attaches a tooltip component for the item's model id.
 */
using UnityEngine;

public class ScoopItem : MonoBehaviour {
    public ItemVo vo;
    private UISprite itemBg;
    private UISprite itemIcon;                  //Icon图标
    private UISprite IconFrameBg;
    private UILabel itemNum;                  //数量    
	void Awake () {
        InitUI();
	}

    private void InitUI()
    {
        itemIcon = transform.Find("Sprite_Icon").GetComponent<UISprite>();
        itemNum = transform.Find("Label_Num").GetComponent<UILabel>();
        IconFrameBg = transform.Find("Sprite_IconBg").GetComponent<UISprite>();
        itemBg = transform.Find("Background").GetComponent<UISprite>();
    }

    public void UpdateItem(ItemVo data)
    {
        // Null data leaves both the previous display and vo unchanged.
        if (data == null)
        {
            return;
        }
        vo = data;

        itemIcon.spriteName = vo.icon.ToString();
        itemNum.text = vo.numb.ToString();

        IconFrameBg.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)vo.quality, vo.type);
        // The background is hidden for item types that IsArmFrameLackByType reports as true, and
        // shown for all others.
        if (Util.Instance.IsArmFrameLackByType(vo.type))
        {
            itemBg.gameObject.SetActive(false);
        }
        else
        {
            itemBg.gameObject.SetActive(true);
        }

        SpriteProxy.SetSpriteProxy(itemIcon, vo.atlasType);


        ItemToolTipsItemManager itemRoot = itemIcon.gameObject.AddComponent<ItemToolTipsItemManager>();
        itemRoot.SetItemModuleId(vo.itemModelId, 0, 1);
    }
}
