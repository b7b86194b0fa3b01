/*
 * Shows one cost entry for an item or currency: an icon named after the id, a tooltip, the
 * required amount and an add button that appears only when the held amount is below the
 * requirement. SetData stores the id, requirement and flag. UpdateItemData, which runs again
 * whenever the object is re-enabled, uses them to re-read the held amount from gold, diamond or
 * the item count and redraw.
 */
using UnityEngine;
[CustomLuaClass]
public class ConsumeItemControl : MonoBehaviour
{
    public static Vector3 DOWN_LABEL_VECT = new Vector3(0, -55, 0);
    public static Vector3 INNER_LABEL_VECT = new Vector3(43, -32, 0); 

    int itemid;
    int itemmax;
    bool IsItem = false;
    UISprite icon;
    UILabel numLabel;
    UIButton addButton;
    ItemToolTipsItemManager tips;


    void Awake()
    {
        icon = transform.FindChild("SkillItem").GetComponent<UISprite>();
        numLabel = transform.FindChild("NumLabel").GetComponent<UILabel>();
        addButton = transform.FindChild("Button").GetComponent<UIButton>();
        tips = icon.gameObject.AddComponent<ItemToolTipsItemManager>();
    }

    void OnEnable()
    {
        // itemid stays 0 until SetData has run, so an enable before any data is set does nothing.
        if (gameObject.activeInHierarchy && itemid != 0)
        {
            UpdateItemData();
        }
    }

    public void SetData(int id, int num, int max, bool isItem)
    {
        SetData(id, num, max, INNER_LABEL_VECT, isItem);
    }

    public void SetData(int id, int num, int max, Vector3 labelPosition, bool isItem)
    {
        ItemVo itemData = GlobalData.ItemDataMng.GetItemData(id);

        SpriteProxy.SetSpriteProxy(icon, itemData.atlasType);

        itemid = id;
        itemmax = max;
        IsItem = isItem;
        icon.spriteName = id.ToString();
        tips.SetItemModuleId(id, 0, 1);

        // Example: holding 3 of a required 5 gives isEnough false, so the add button is shown.
        bool isEnough = num >= max;
        numLabel.text = string.Empty + max;
        numLabel.transform.localPosition = labelPosition;


        addButton.gameObject.SetActive(!isEnough);
    }

    public void UpdateItemData()
    {
        int num = 0;
        // 900102 and 900101 are the ids ConsumeManager passes for gold and diamond; any other id
        // is counted as an item.
        if (itemid == 900102)
        {
            num = GlobalData.PlayerVo.gold;
        }
        else if (itemid == 900101)
        {
            num = GlobalData.PlayerVo.diamond;
        }
        else
        {
            num = GlobalData.ItemDataMng.GetItemNumByModelId(itemid);
        }
       
        SetData(itemid, num, itemmax, INNER_LABEL_VECT,IsItem);
    }


}
