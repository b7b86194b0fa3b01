/*
 * Lists output rewards in a grid. Each call clones a hidden template child once per non-zero id,
 * fills the clone through CommonItem.SetItemData, and removes the clones made by the previous
 * call.
 */
using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// 通用物品表格
/// </summary>
public class CommonItemTable : MonoBehaviour
{
    private bool init = false;

    protected UIGrid outputListGrid;
    GameObject outputItemPref;

    List<GameObject> outputObjs = new List<GameObject>();
    void Init()
    {
        if (init)
        {
            return;
        }
        init = true;
        outputListGrid = transform.Find("Grid").GetComponent<UIGrid>();
        outputItemPref = transform.Find("item").gameObject;
    }
    public void ShowOutputList(int[] ouputIds)
    {
        Init();
        // Rows from the last call are destroyed and forgotten first, so repeated calls replace the
        // list instead of appending to it.
        for (int i = 0; i < outputObjs.Count; i++)
        {
            GameObjectUtility.DestoryGameObject(outputObjs[i], false);
        }
        outputObjs.Clear();
        for (int i = 0; i < ouputIds.Length; i++)
        {
            // An id of 0 is skipped, so for example {101, 0, 205} produces two cells.
            if (ouputIds[i] != 0)
            {
                GameObject itemObj = NGUITools.AddChild(outputListGrid.gameObject, outputItemPref);
                itemObj.SetActive(true);
                CommonItem itemCmp = NGUITools.AddMissingComponent<CommonItem>(itemObj);
                itemCmp.SetItemData(ouputIds[i]);
                outputObjs.Add(itemObj);
            }
        }
        // The grid re-lays out its children after the rows change.
        outputListGrid.repositionNow = true;
    }
}
