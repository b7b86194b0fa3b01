/*
 * Tab content that lists every mercenary in the gang, taken from
 * GlobalData.GangDataMng.GetGangMercenaryList. SetGangMercenary shows the tab and destroys the
 * items it built before. It clones the template row once per mercenary, fills each through
 * GangMercenaryItem, then rewinds the scroll view and lays out the grid. HideOwnMercenaryPanel
 * only hides the tab.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Civil.Data.Card;

public class GangMercenary : WindowControl
{
    //所有士兵
    private UIScrollView gangMercenaryScrollview;
    private UIGrid gangMercenaryGrid;

    private GameObject gangMercenaryItem;

    private List<GameObject> ListMercenary;
    private Dictionary<int, GangMercenaryItem> MapMercenary;

    public override void Initialize()
    {
        // Starts hidden; it becomes visible only through SetGangMercenary.
        gameObject.SetActive(false);

        gangMercenaryGrid = transform.Find("All_Grid").GetComponent<UIGrid>();
        gangMercenaryItem = transform.Find("All_Grid/Item").gameObject;
        gangMercenaryScrollview = GetComponent<UIScrollView>();
    }

    public void SetGangMercenary()
    {
        gameObject.SetActive(true);
        if (MapMercenary == null)
        {
            MapMercenary = new Dictionary<int, GangMercenaryItem>();
            ListMercenary = new List<GameObject>();
        }
        else
        {
            for (int i = 0, imax = ListMercenary.Count; i < imax; i++)
            {
                GameObject go = ListMercenary[i];
                // Detached from the grid before destruction, so it is no longer among the grid's
                // children.
                go.transform.parent = null;
                DestroyImmediate(go);
            }
            MapMercenary.Clear();
            ListMercenary.Clear();
        }
        // Each stable OrderByDescending becomes the new primary key, so the order is quality, then
        // grade, then star, then model id, all descending.
        List<CardVO> mercenaryList = GlobalData.GangDataMng.GetGangMercenaryList().OrderByDescending(v1 => v1.CardModelId).OrderByDescending(v2 => v2.CardStar).OrderByDescending(v3=>v3.CardGrade).OrderByDescending(v4=>v4.CardQuality).ToList();
        for (int i = 0, imax = mercenaryList.Count; i < imax; i++)
        {
            GameObject go = null;
            go = NGUITools.AddChild(gangMercenaryGrid.gameObject, gangMercenaryItem);
            go.gameObject.SetActive(true);
            GangMercenaryItem item = ScriptManager.Instance.WrapperScriptBehaviour<GangMercenaryItem>(go);
            item.Initialize();

            UIDragScrollView drag = go.GetComponent<UIDragScrollView>();
            drag.scrollView = gangMercenaryScrollview;
            
            item.UpdateMercenaryInfo(mercenaryList[i]);
            // Keyed by the card's Id, so two mercenaries with the same Id would make Add throw.
            MapMercenary.Add(mercenaryList[i].Id, item);
            ListMercenary.Add(go);
        }
        // Scrolls back to the start so that a rebuilt list is not shown at an old offset.
        gangMercenaryScrollview.ResetPosition();
        gangMercenaryGrid.Reposition();
      
    }

    public void HideOwnMercenaryPanel()
    {
        this.gameObject.SetActive(false);
    }
}
