/*
 * Shows one reward from an opened chest: its count, its name coloured by quality, and an icon.
 * Init must run first to find the child widgets. SetData then chooses the card table or the item
 * table by reward type, builds an OutPutIconVo from the config row and hands it to ShowIcon.
 * ShowIcon sets the name label and adds an icon under the "Good" node.
 */
using UnityEngine;
using Assets.Scripts.utils;
using Civil.CommonItem;

public class OpenTreasureChestsItem : WindowControl
{
    GameObject good;
    UILabel labelName;
    UILabel labelNum;

    public void Init(Transform ts)
    {
        good = ts.FindChild("Good").gameObject;
        labelName = ts.FindChild("LabelName").GetComponent<UILabel>();
        labelNum = ts.FindChild("LabelNum").GetComponent<UILabel>();
    }

    /// <summary>
    /// Does nothing for null. For a non-null value that isn't a RewardList, the cast yields null.
    /// </summary>
    public void SetData(object mData)
    {
        if (mData == null)
            return;

        RewardList data = mData as RewardList;
        // The count is written before the config lookup, so a missing config row still shows the
        // count but leaves the old name and icon.
        labelNum.text = data.count.ToString();

        // Type 5 is looked up in the "card" table; every other type is looked up in the "item"
        // table.
        if (data.type == 5)
        {
            ShowCardReward(data);
        }
        else
        {
            ShowOtherReward(data);
        }
    }

    public void ShowCardReward(RewardList data)
    {
        CardData cardData = (CardData)DATA.GetItemInFileById("card", data.id);
        if (cardData == null)
        {
            return;
        }

        OutPutIconVo baseVo = new OutPutIconVo();
        baseVo.id = data.id;
        baseVo.name = cardData.name;
        baseVo.iconName = data.id.ToString();
        baseVo.qualityColor = GameColorUtils.GetColorByQuality((byte)cardData.quality_level);

        baseVo.outputType = OutputType.CARD;
        baseVo.quality = (byte)cardData.quality_level;
        ShowIcon(baseVo);
    }

    public void ShowOtherReward(RewardList data)
    {
        ItemData itemData = DATA.GetItemInFileById("item", data.id) as ItemData;
        if (itemData == null)
        {
            return;
        }
        OutPutIconVo baseVo = new OutPutIconVo();
        baseVo.id = data.id;
        baseVo.name = itemData.name;
        baseVo.iconName = data.id.ToString();
        baseVo.qualityColor = GameColorUtils.GetColorByQuality((byte)itemData.quality);
        // Sets iconName again to the same value as three lines above.
        baseVo.iconName = data.id.ToString();
        baseVo.outputType = OutputType.ITEM;
        baseVo.quality = (byte)itemData.quality;
        ShowIcon(baseVo);
    }

    public void ShowIcon(OutPutIconVo baseVo)
    {
        // Wraps the name in NGUI colour markup, "[colour]name[-]", so only the name takes the
        // quality colour.
        labelName.text = string.Format("[{0}]{1}[-]", baseVo.qualityColor, baseVo.name);
        // Each call adds a new icon under "Good", so calling SetData twice on one item stacks two
        // icons.
        GameObject itemGo = CivilCommonItem.AddCommonItem(good, new Vector2(0, 0));
        itemGo.name = baseVo.id.ToString();
        
        NGUITools.AddMissingComponent<OutputItemControl>(itemGo);
        OutputItemControl outputItem = itemGo.GetComponent<OutputItemControl>();
        itemGo.transform.localPosition = Vector3.zero;
        outputItem.SetData(baseVo);
    }
}
