/*
 * Wraps one salary reward slot. The constructor adds a common item at the slot origin, removes
 * that item's BoxCollider, caches its icon and frame sprites, and routes presses to the given
 * callback with the icon name as an id. The UpdateInfo overloads set the icon, atlas and frame
 * from a reward entry or from the current city's data.
 */
using UnityEngine;
using System;
using Civil.CommonItem;
using Civil.Const;

public class Salary
{

    public Transform transform;

    public UISprite spriteIcon;
    public UISprite spriteQuality;
    public UILabel lblName;

    public Action<int, bool> onPress;

    public Salary(Transform trans, Action<int, bool> action)
    {
        transform = trans;
        GameObject itemObj = CivilCommonItem.AddCommonItem(transform.gameObject, new Vector2(0, 0));
        GameObject.Destroy(itemObj.GetComponent<BoxCollider>());

        spriteIcon = itemObj.transform.Find("Sprite_Icon").GetComponent<UISprite>();
        spriteQuality = itemObj.transform.Find("Sprite_Quality").GetComponent<UISprite>();

        SpriteProxy.SetSpriteProxy(spriteIcon, ResPath.ConsumeAtlas);

        onPress = action;
        UIEventListener.Get(transform.gameObject).onPress = OnPressSalary;
    }

    private void OnPressSalary(GameObject go, bool state )
    {
        // int.Parse throws FormatException unless the current icon sprite name is a whole number.
        onPress(int.Parse(spriteIcon.spriteName), state);
    }

    public void UpdateInfo(string icon, string quality, int count)
    {
        spriteIcon.spriteName = icon;
        spriteQuality.spriteName = quality;
    }

    public void UpdateInfo(RewardList rewardList)
    {
        int rewardId = rewardList.id;
        // Types 2, 3, 4, 6, 7 and 8 replace the id with a fixed item id; any other type keeps
        // rewardList.id.
        switch (rewardList.type)
        {
            case 2:
                rewardId = 900102;
                break;

            case 3:
                rewardId = 900101;
                break;

            case 4:
                rewardId = 900106;
                break;
            case 6:
                rewardId = 900107;
                break;
            case 7:
                rewardId = 900103;
                break;
            case 8:
                rewardId = 900104;
                break;
        }
        ItemVo comItem = GlobalData.ItemDataMng.GetItemData(rewardId);
        spriteIcon.spriteName = comItem.icon.ToString();
        SpriteProxy.SetSpriteProxy(spriteIcon, comItem.atlasType);
        spriteQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)comItem.quality);
    }

    public void UpdateInfo(int rewardCount)
    {
        // The current city must be a key of CityDictionary, or the indexer throws
        // KeyNotFoundException.
        CityData _cityData = GlobalData.CitySystemVo.CityDictionary[GlobalData.CitySystemVo.CurrentCity].BaseData;
        int maxCount = _cityData.revenue_count;
        int rewardId = _cityData.item_module_id;
        // Draws the city item only while claims are below revenue_count: with a max of 3 and a
        // count of 3, the slot is left as it was.
        if (rewardCount < maxCount)
        {
            ItemVo comItem = GlobalData.ItemDataMng.GetItemData(rewardId);
            SpriteProxy.SetSpriteProxy(spriteIcon, comItem.atlasType);
            spriteIcon.spriteName = comItem.icon.ToString();
            spriteQuality.spriteName = spriteQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)comItem.quality);
        }
    }

}
