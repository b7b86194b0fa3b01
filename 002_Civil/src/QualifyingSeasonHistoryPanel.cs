/*
 * Lists past season results. Each Show destroys the rows it made last time. It then instantiates
 * one copy of the HistroyItem template under the grid for each entry in the season history list.
 * Each copy gets a QualifyingSeasonHistroyItem filled with its entry and index. itemList and
 * seasonHistroyList are created on the first Show and rebuilt together on every later one.
 */
using System.Collections.Generic;
using UnityEngine;

public class QualifyingSeasonHistoryPanel : DomamolDialogBase
{
    private UIButton btnClose;
    private GameObject itemObj;
    private UIGrid historyGrid;
    private List<GameObject> itemList;
    private List<QualifyingSeasonHistroyItem> seasonHistroyList;

    protected override void Initialize()
    {
        base.Initialize();

        btnClose = Find("Button_Back") as UIButton;
        itemObj = Find("HistroyItem") as GameObject;
        historyGrid = Find("DataGrid") as UIGrid;
        (Find("Label_Title") as UILabel).text = LS.Str("qualifying_season_history_01");
        UIEventListener.Get(btnClose.gameObject).onClick = OnClickClose;
    }

    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        SetSeasonHistroyData();
    }

    private void SetSeasonHistroyData()
    {
        if (seasonHistroyList == null)
        {
            seasonHistroyList = new List<QualifyingSeasonHistroyItem>();
            itemList = new List<GameObject>();
        }
        else
        {
            for (int i = 0, max = itemList.Count; i < max; i++)
            {
                var go = itemList[i];
                // Detaching before DestroyImmediate takes the row out of the grid's children at
                // once.
                go.transform.parent = null;
                DestroyImmediate(go);
            }
            itemList.Clear();
            seasonHistroyList.Clear();
        }

        var seasonData = GlobalData.ConquestSeasonData.GetSeasonHistroyList;
        for (int i = 0, max = seasonData.Count; i < max; i++)
        {
            GameObject go = NGUITools.AddChild(historyGrid.gameObject, itemObj);
            go.SetActive(true);
            // The component is added only if the template doesn't already carry it.
            var singleItem = NGUITools.AddMissingComponent<QualifyingSeasonHistroyItem>(go);
            // The position goes along with the entry, so the third entry gets index 2.
            singleItem.SetItemData(seasonData[i], i);
            itemList.Add(go);
            seasonHistroyList.Add(singleItem);
        }
    }
	
    private void OnClickClose(GameObject go)
    {
        Close();
    }

}
