/*
 * Drives one cell of the bag grid. It makes sure the cell has a CommonItem to draw an item, and it
 * shows the "Background" child only when the slot's data is not an ItemVo, that is, for empty
 * slots.
 */
using UnityEngine;

public class HouseBagItem : BaseCustomItem
{
    private CommonItem commonItem;

    private GameObject bg;

    public override void OnCreate()
    {
        base.OnCreate();
        // Reuses a CommonItem already on the cell and adds one only when missing, so repeated
        // creation does not stack components.
        commonItem = gameObject.GetComponent<CommonItem>();
        if(commonItem == null)
        {
            commonItem = gameObject.AddComponent<CommonItem>();
        }
        // The cell prefab must have a child named "Background", or this lookup fails.
        bg = transform.Find("Background").gameObject;
    }

    public override void OnStopedList()
    {
        base.OnStopedList();
    }

    #region 设置Item的数据
    public override void OnSetItemData(int index, object obj)
    {
        base.OnSetItemData(index, obj);
        ItemVo itemVo = obj as ItemVo;
        if (null == itemVo)
        {
            NGUITools.SetActive(bg, true);
        }
        else
        {
            NGUITools.SetActive(bg, false);
        }
        // The ItemVo is passed even when it is null, so CommonItem is updated for empty slots as
        // well.
        commonItem.SetItemData(itemVo, false);
    }
    #endregion
}
