/*
 * Manages the skill card list, which is split into an owned grid above a divider line and a
 * missing grid below it, with one SmallCardPrefabInfoManager per card. ShowSkillPanel creates the
 * items on its first call, and on later calls it moves existing items between the two grids as
 * card states change. Sort positions the line and the lower grid, then pushes the current card
 * data into the items by list position. Initialize subscribes to the card-add message and Dispose
 * removes that subscription; GC_CARD_CONVERT and FullFragment update the list when a card is
 * gained.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Civil.Data.Card;
using Civil.Const;

public class CardSkillPanelManager : WindowControl
{
	private Transform trans_line;										//分界线
	private Transform missParentObj;
	private Transform transformOwnParent;
	private UIGrid gridOwnParent;
	private UIGrid gridMissionParent;
	private UIScrollView scrollviewCards;
	private UILabel missTex;
	public CardPanel skillCardPanel;	
	List<SmallCardPrefabInfoManager> listOwn;
	List<SmallCardPrefabInfoManager> listMiss;
	Dictionary<int, SmallCardPrefabInfoManager> mapManager = null;
	public override void Initialize()
	{
        trans_line = transform.Find("Line");
        transformOwnParent = transform.Find("OwnCardGrid");
        gridOwnParent = transformOwnParent.GetComponent<UIGrid>();
        missParentObj = transform.Find("MissCardGrid");
        gridMissionParent = missParentObj.GetComponent<UIGrid>();
        scrollviewCards = GetComponent<UIScrollView>();
        missTex = transform.Find("Line/Label_Lint").GetComponent<UILabel>();
		missTex.text = LS.Str("card_magic_not_get");
		gameObject.SetActive(false);
		// Every CARD_ADD_GENERAL message carrying an int model id reaches GC_CARD_CONVERT until
		// Dispose removes the listener.
		Messenger.AddListener<int>(CardSystemEvent.CARD_ADD_GENERAL.ToString(), GC_CARD_CONVERT);
	}
	public override void Dispose()
	{
		Messenger.RemoveListener<int>(CardSystemEvent.CARD_ADD_GENERAL.ToString(), GC_CARD_CONVERT);
	}
    public void ShowSkillPanel()
    {
        gameObject.SetActive(true);
        if (mapManager == null){
            // Owned means acquired or able to be created; missing means not acquired and still in
            // the NEED state. Skill cards that match neither filter get no item.
            List<CardVO> listAll = GlobalData.PlayerVo.GetCardsList().Where(vo0 => vo0.GetCardType() == CardDataType.Skill && ((vo0.CardAcquire == 1) || (vo0.State() == CardState.CAN_CREATE))).ToList(); 
            List<CardVO> listAllFrag = GlobalData.PlayerVo.GetCardsList().Where(vo0 => vo0.GetCardType() == CardDataType.Skill && ((vo0.CardAcquire == 0) && (vo0.State() == CardState.NEED))).ToList();          

            mapManager = new Dictionary<int, SmallCardPrefabInfoManager>();
            listOwn = new List<SmallCardPrefabInfoManager>();
            listMiss = new List<SmallCardPrefabInfoManager>();

            for (int i =0,imax=listAll.Count;i<imax;i++){
                GameObject tempGo = null;
                SmallCardPrefabInfoManager tempManager = null;
                // Items are created under the owned grid transform, and their card data is filled
                // in later by Sort, not here.
                tempGo = ResourceLoader.Instantiate("UI/Card/CardSmallItem",transformOwnParent);
                tempGo.SetActive(true);
                tempManager = NGUITools.AddMissingComponent<SmallCardPrefabInfoManager>(tempGo);
                tempManager.cardSkillPanelManager = this;
                UIDragScrollView dragScrollView = tempGo.GetComponent<UIDragScrollView>();
                dragScrollView.scrollView = scrollviewCards;
                // Items are keyed by card model id, so a model id that appeared in both lists, or
                // twice in one, would make Add throw.
                mapManager.Add(listAll[i].CardModelId, tempManager);
                listOwn.Add(tempManager);
            }

            for (int i = 0, imax = listAllFrag.Count; i < imax; i++) {
                GameObject tempGo = null;
                SmallCardPrefabInfoManager tempManager = null;
                tempGo = ResourceLoader.Instantiate("UI/Card/CardSmallItem", missParentObj);
                tempGo.SetActive(true);
                tempManager = NGUITools.AddMissingComponent<SmallCardPrefabInfoManager>(tempGo);
                tempManager.cardSkillPanelManager = this;
                UIDragScrollView dragScrollView = tempGo.GetComponent<UIDragScrollView>();
                dragScrollView.scrollView = scrollviewCards;
                mapManager.Add(listAllFrag[i].CardModelId, tempManager);
                listMiss.Add(tempManager);
            }
        }
        else
        {
            List<SmallCardPrefabInfoManager> tempFrag = new List<SmallCardPrefabInfoManager>();
            for (int i = 0, imax = listOwn.Count; i < imax; i++)
            {
                // Items whose card has fallen back to NEED move under the missing grid; they are
                // collected first and removed afterwards so the loop never changes listOwn while
                // indexing it.
                if (listOwn[i].cardVo.State() == CardState.NEED)
                {
                    listOwn[i].transform.parent = missParentObj;
                    tempFrag.Add(listOwn[i]);
                }
            }
            for (int i = 0, imax = tempFrag.Count; i < imax; i++)
            {
                listMiss.Add(tempFrag[i]);
                listOwn.Remove(tempFrag[i]);
            }

            List<SmallCardPrefabInfoManager> tempOwn = new List<SmallCardPrefabInfoManager>();
            for (int i = 0, imax = listMiss.Count; i < imax; i++)
            {
                // The reverse pass moves missing items whose card can now be created, or is
                // acquired, up to the owned grid.
                if((listMiss[i].cardVo.State() == CardState.CAN_CREATE) || //满碎片
                    listMiss[i].cardVo.CardAcquire == 1) //已获得
                {
                    listMiss[i].transform.parent = transformOwnParent;
                    tempOwn.Add(listMiss[i]);
                }
            }
            for (int i = 0, imax = tempOwn.Count; i < imax; i++)
            {
                listMiss.Remove(tempOwn[i]);
                listOwn.Add(tempOwn[i]);
            }
        }

        Sort();
    }

	public void HideTroopPanel()
	{
		gameObject.SetActive(false);
	}
    
	void Sort() {
		// The line count is the child count divided by maxPerLine, rounded up; for example, 7
		// children with 4 per line give 1 + 1 = 2 lines.
		int lineCount = transformOwnParent.childCount / gridOwnParent.maxPerLine + (transformOwnParent.childCount % gridOwnParent.maxPerLine > 0 ? 1 : 0);
		// The divider sits one cellHeight lower for each line after the first, plus an offset of
		// 102, and the missing grid is then placed another 102 below the divider.
		float poY = transformOwnParent.localPosition.y - (lineCount-1) * gridOwnParent.cellHeight - 102f;
		trans_line.localPosition = new Vector3(trans_line.localPosition.x, poY, trans_line.localPosition.z);
		missParentObj.localPosition = new Vector3(missParentObj.localPosition.x, trans_line.localPosition.y - 102f , missParentObj.localPosition.z);
		// Both grids are laid out before the data refresh, so the layout depends only on how many
		// items each grid holds.
		gridOwnParent.Reposition();
		gridMissionParent.Reposition();
        UpdateOwnSkillCard();
        UpdateMissSkillCard();
    }

    public void UpdateOwnSkillCard()
    {
        // The second OrderBy re-sorts the whole sequence by CardModelId, and because LINQ ordering
        // is stable, State only breaks ties. Cards are assigned to listOwn by position, so listOwn
        // must hold at least as many items as this query returns.
        List<CardVO> listOwnMagic = GlobalData.PlayerVo.GetCardsList().Where(vo0 => vo0.GetCardType() == CardDataType.Skill && ((vo0.CardAcquire == 1) || (vo0.State() == CardState.CAN_CREATE))).OrderBy(vo1 => vo1.State()).OrderBy(vo2=>vo2.CardModelId).ToList();
        for (int i=0,imax=listOwnMagic.Count;i<imax;i++)
        {
            listOwn[i].UpdateInfo(listOwnMagic[i]);
        }
    }
    public void UpdateMissSkillCard()
    {
        // Missing cards are paired with listMiss by position in the same way, sorted by model id,
        // so listMiss must be at least as long as this result.
        List<CardVO> listMissMagic = GlobalData.PlayerVo.GetCardsList().Where(vo0 => vo0.GetCardType() == CardDataType.Skill && ((vo0.CardAcquire == 0) && (vo0.State() == CardState.NEED))).OrderBy(vo1=>vo1.CardModelId).ToList();
        for (int i = 0, imax = listMissMagic.Count; i < imax; i++)
        {
            listMiss[i].UpdateInfo(listMissMagic[i]);
        }
    }

    void GC_CARD_CONVERT(int cardModelId) {
        // Ignores the message if the panel has not been built yet, or if the model id has no item
        // here.
        if (mapManager == null || !mapManager.ContainsKey(cardModelId)) {
            return;
        }
        CardVO cardVo = GlobalData.PlayerVo.GetCardVoByModelId(cardModelId);
        // Opens the conversion window with skillCardPanel as the parent argument and hands it the
        // card, then refreshes the owned card data and the panel's skill state.
        CardConvertPanel panel = WindowStack.Instance.OpenWindow(WindowResId.CardConvertPanel, skillCardPanel, false) as CardConvertPanel;
        panel.SetCardConverEffect(cardVo);
        UpdateOwnSkillCard();
        skillCardPanel.UpdateSkillNew();
    }
    /// <summary>
    /// The model id must be a key in mapManager, or the indexer throws. The item moves under the
    /// owned grid and from the missing list to the owned list, then Sort redoes the layout and the
    /// data.
    /// </summary>
    public void FullFragment(int cardModelId) {
        
        SmallCardPrefabInfoManager smallCard = mapManager[cardModelId];
        smallCard.transform.parent = transformOwnParent;
        listMiss.Remove(smallCard);
        listOwn.Add(smallCard);
        Sort();
	}    
}
