/*
 * Dialog that lists the player's troop cards so one can be assigned to a hold slot.
 * SetHoldMercenary destroys any items left from an earlier opening. It then clones the CardItem
 * template once per eligible card into the grid and attaches each clone to the shared scroll view.
 * Each clone is filled through GangHoldMercenaryItem, which calls back HideHoldMercenaryPanel
 * after a confirmed pick.
 */
using UnityEngine;
using Civil.Const;
using System.Collections.Generic;
using System.Linq;
using Civil.Data.Card;
public class GangHoldMercenaryPanel : JallavanDialogBase
{

    private UIGrid cardGrid;
    private GameObject cardItemObj;
    private UILabel labelTitle;
    private UIScrollView holdMerScrollview;

    private List<GameObject> GangCardList;
    private Dictionary<int, GangHoldMercenaryItem> GangCardItemList;

    protected override void Initialize()
    {
        base.Initialize();
        allowMaskClick = true;
        cardGrid = Find("Card_Grid") as UIGrid;
        cardItemObj = Find("CardItem") as GameObject;
        Find("Label_Title").AsLabel().text = LS.Str("gang_defend");
        holdMerScrollview = (Find("Panel_Card") as GameObject).GetComponent<UIScrollView>();
    }

    /// <summary>
    /// cardIndex从0开始
    /// </summary>
    public void SetHoldMercenary(int cardIndex)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        if (GangCardItemList == null)
        {
            GangCardItemList = new Dictionary<int, GangHoldMercenaryItem>();
            GangCardList = new List<GameObject>();
        }
        else
        {
            for (int i = 0, imax = GangCardList.Count; i < imax; i++)
            {
                GameObject go = GangCardList[i];
                DestroyImmediate(go);
            }
            GangCardList.Clear();
            GangCardItemList.Clear();
        }
        // Only troop cards with CardAcquire 1 are listed. Each OrderByDescending re-sorts the
        // whole list, and LINQ sorting is stable. The final order is therefore quality, then last
        // quality, then star, then model id, all descending.
        List<CardVO> ownList = GlobalData.PlayerVo.GetCardsList().Where(v0 => v0.FixedData.CardType == Civil.Const.CardDataType.Troop && v0.CardAcquire == 1).OrderByDescending(v1 => v1.CardModelId).OrderByDescending(v2 => v2.CardStar).OrderByDescending(v3=>v3.CardlastQuality).OrderByDescending(v4=>v4.CardQuality).ToList();
        // The template is made active only while cloning so that the clones start active, and it
        // is hidden again afterwards.
        cardItemObj.gameObject.SetActive(true);
        for (int i = 0, imax = ownList.Count; i < imax; i++)
        {
            GameObject go = null;
            GangHoldMercenaryItem item = null;
            go = NGUITools.AddChild(cardGrid.gameObject, cardItemObj);
            item = ScriptManager.Instance.WrapperScriptBehaviour<GangHoldMercenaryItem>(go);
            item.Initialize();
            item.gangHoldMercenaryPanel = this;
           
            UIDragScrollView drag = go.GetComponent<UIDragScrollView>();
            drag.scrollView = holdMerScrollview;
            // Every item receives the same cardIndex, the slot that the chosen card will fill.
            item.UpdateCardInfo(ownList[i], cardIndex);
            // Keyed by model id after UpdateCardInfo may have replaced a zero id. Dictionary.Add
            // throws if two listed cards share a model id.
            GangCardItemList.Add(ownList[i].CardModelId, item);
            GangCardList.Add(go);
        }
        cardItemObj.gameObject.SetActive(false);
        cardGrid.Reposition();
    }

    public void HideHoldMercenaryPanel()
    {
        this.Close();
    }
}
