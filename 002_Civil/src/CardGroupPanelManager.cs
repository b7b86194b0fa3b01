/*
 * Builds and shows a scrolling list with one row for each entry of the global card group
 * dictionary, and each row is driven by its own CardGroupPrefabInfoManager. Initialize caches the
 * grid, the template row and the scroll view, then hides the panel, so it must run before
 * ShowCardGroupPanel. The show coroutine creates rows only on its first run. Later runs pass each
 * existing row its stored group again, so the set of rows stays as it was first built.
 */
using UnityEngine;
using System.Collections;
using Civil.Data.Skill;
using System.Collections.Generic;

public class CardGroupPanelManager : WindowControl {
    private GameObject cardGroupItem;
    private Transform tansformParent;
    private UIGrid gridCardItem;
    private UIScrollView scrollViewCardgroup;
    public CardPanel cardPanel;
    
    Dictionary<int, CardGroupPrefabInfoManager> mapManger = null;
    List<CardGroupPrefabInfoManager> listCardGroup = null;


    public override void Initialize() {
        tansformParent= transform.Find("CardGroupGrid");
        cardGroupItem=transform.Find("CardGroupGrid/CardGroupItem").gameObject;
        gridCardItem = tansformParent.GetComponent<UIGrid>();
        scrollViewCardgroup=GetComponent<UIScrollView>();
        gameObject.SetActive(false);
    }


    /// <summary>
    /// Runs as a coroutine, and the first yield delays activation and row building by one frame.
    /// </summary>
    public IEnumerator ShowCardGroupPanel() {
        yield return null;
        gameObject.SetActive(true);
        if (mapManger == null){
            mapManger = new Dictionary<int, CardGroupPrefabInfoManager>();
            listCardGroup = new List<CardGroupPrefabInfoManager>();

            Dictionary<int, CardGroupStruct> data =GlobalData.CardGroupDataMng.CardGroupDictionary;

            var dataEt = data.GetEnumerator();
            while (dataEt.MoveNext()) {
                KeyValuePair<int, CardGroupStruct> groupVo = dataEt.Current;
                GameObject tempGoObj = null;
                tempGoObj = NGUITools.AddChild(gridCardItem.gameObject, cardGroupItem);
                tempGoObj.SetActive(true);
                CardGroupPrefabInfoManager cardGroupPrefabInfoManager = NGUITools.AddMissingComponent<CardGroupPrefabInfoManager>(tempGoObj);
                // Each row keeps a back-reference to this panel so its tips button can reach
                // cardPanel.
                cardGroupPrefabInfoManager.cardGroupPanelManager = this;
                UIDragScrollView dragScrollView = tempGoObj.GetComponent<UIDragScrollView>();
                // Points the row's drag handler at this panel's scroll view so that dragging a row
                // scrolls the whole list; if the template has no UIDragScrollView, this line
                // throws.
                dragScrollView.scrollView = scrollViewCardgroup;
                cardGroupPrefabInfoManager.SetData(groupVo.Value);
                // Rows are keyed by group id, and the source dictionary's keys are already unique,
                // so Add cannot meet a duplicate here.
                mapManger.Add(groupVo.Key, cardGroupPrefabInfoManager);
                listCardGroup.Add(cardGroupPrefabInfoManager);
            }
        }else{
            Dictionary<int,CardGroupPrefabInfoManager>.Enumerator map_mangerEt=mapManger.GetEnumerator();
            while (map_mangerEt.MoveNext()) {
                CardGroupPrefabInfoManager temGo = map_mangerEt.Current.Value;
                temGo.SetData(temGo.item);
            }
        }    
        // Lays out the grid whether the rows were just created or only refreshed.
        gridCardItem.Reposition();
    }
    public void HideCardGoupPanel() {
        gameObject.SetActive(false);
    }
}
