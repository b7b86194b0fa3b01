/*
 * A tips dialog that lists a card group's description lines, one CardGroupTipItem row per line.
 * SetGroupId plays the tips sound and rebuilds the rows. Each rebuild destroys the previous rows,
 * then clones the itemInfo template once per line and lays out the grid.
 */
using System.Collections.Generic;
using UnityEngine;

public class CardGroupTipsPanel : JallavanDialogBase
{
    private GameObject itemInfoPrefab;
    private UIGrid tipGrid;
    private UIScrollView tipsScrollow;
    List<GameObject> objList;
    List<CardGroupTipItem> itemList;

    protected override void Initialize()
    {        
        base.Initialize();
        allowMaskClick = true;
        itemInfoPrefab = Find("itemInfo") as GameObject;
        tipGrid = Find("gridInfo") as UIGrid;
        (Find("lblTitle") as UILabel).text = LS.Str("troop_group_title");
        tipsScrollow = GetComponent<UIScrollView>();
    }

    public void SetGroupId(int id)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        UpdateData(id);
    }

    private void UpdateData(int index)
    {
        Dictionary<int, CardGroupStruct> allList = GlobalData.CardGroupDataMng.CardGroupDictionary;
        // The id must exist in the dictionary, or the indexer throws before any old row is
        // touched.
        int count = allList[index].cardgroupDescription.Count;

        if (itemList == null)
        {
            itemList = new List<CardGroupTipItem>();
            objList = new List<GameObject>();
        }
        else
        {
            for (int i = 0, imax = objList.Count;i < imax;i++)
            {
                GameObject go = objList[i];
                // Detaching first is needed because Destroy only takes effect at the end of the
                // frame; without it, the old rows would still be grid children when Reposition
                // runs below.
                go.transform.parent = null;
                Destroy(go);
            }

            itemList.Clear();
            objList.Clear();
        }     

        for (int i = 0; i < count; i++)
        {
            GameObject go = null;
            
            go = NGUITools.AddChild(tipGrid.gameObject, itemInfoPrefab);
            objList.Add(go);
            go.SetActive(true);

            CardGroupTipItem cardTipItem = NGUITools.AddMissingComponent<CardGroupTipItem>(go);
            // Row i shows description line i of the same group.
            cardTipItem.SetTipsInfo(index, i);
            itemList.Add(cardTipItem);
        }
        tipGrid.Reposition();
    }
}
