/*
 * Fills one reward cell, with icon, count and quality frame, from an ItemVo and attaches an
 * item-tooltip component to the icon.
 */
using UnityEngine;
using Assets.Scripts.utils;

public class SweepRewardItem : MonoBehaviour
{
    private UISprite icon;
    private UISprite bgSprite;
    private UISprite spriteQuality;
    private UILabel numLabel;
    private UILabel nameLabel;
    private ItemToolTipsItemManager tips;

    private void Awake()
    {
        bgSprite = transform.FindChild("Background").GetComponent<UISprite>();
        icon = transform.FindChild("ItemIcon").GetComponent<UISprite>();
        numLabel = transform.FindChild("ItemNum").GetComponent<UILabel>();
        nameLabel = transform.FindChild("ItemName").GetComponent<UILabel>();
        spriteQuality = transform.FindChild("ItemQuality").GetComponent<UISprite>();
        // The tooltip component is added once in Awake; SetData only changes which item it
        // describes.
        tips = icon.gameObject.AddComponent<ItemToolTipsItemManager>();
    }

    public void SetData(ItemVo vo)
    {
        // The name label is always cleared, and the sprite name is the item's model id as a
        // string.
        nameLabel.text = string.Empty;
        icon.spriteName = vo.itemModelId.ToString();
        numLabel.text = vo.numb.ToString();
        spriteQuality.spriteName = GameColorUtils.GetIconSpriteNameByQuality((byte)vo.quality);

        tips.SetItemModuleId(vo.itemModelId);
    }
}
