/*
 * Own-soldier tab with three fixed slots and a reward tip panel. SetOwnMercenary builds the slots
 * once, indexed 0 to 2. It then fills each slot from the gang's dictionary of the player's
 * mercenaries, keyed by the same index; slots with no entry get SetGameObjState instead.
 * Initialize subscribes to the soldier, returned-soldier and yesterday-reward events, and Dispose
 * removes the same three. The reward event fills and opens the tip panel, and its OK button closes
 * the panel and refreshes the slots.
 */
using UnityEngine;
using System.Collections.Generic;
using Civil.Data.Card;

public class GangOwnMercenary : WindowControl
{
    //自己派遣的士兵
    private UIGrid ownGrid;
    private GameObject mercenaryObj;
    private UILabel labelHint;
    private UILabel labelTitle;
    private UILabel lblGet;
    private UILabel lblGangCoin;
    private UILabel lblCertain;
    private UILabel lblRentTex;
    private UILabel lblRent;
    private UILabel lblTotalTex;
    private UILabel lblTotal;
    private UIButton btnCertain;
    private Transform panelTips;

    /// <summary>
    /// Reference to the parent dialog, set before Initialize and handed to each slot item.
    /// </summary>
    public GangMercenaryPanel gangMercenary;//父类panel
    private List<GameObject> OwnMercenaryList;
    private Dictionary<int, OwnMercenaryItem> MapOwnMercenary;
    
    public override void Initialize()
    {
        base.Initialize();
        // Stays hidden until SetOwnMercenary is called.
        gameObject.SetActive(false);
        
        ownGrid = transform.Find("own_Grid").GetComponent<UIGrid>();
        mercenaryObj = transform.Find("own_Grid/Item").gameObject;
        // The tip panel is looked up under this tab's parent rather than under the tab, so hiding
        // the tab does not hide it.
        panelTips = transform.parent.Find("Panel_Tips"); 
        lblGet = panelTips.Find("Label_0").GetComponent<UILabel>();
        labelHint = transform.Find("Label_hint").GetComponent<UILabel>();
        labelTitle = panelTips.Find("Sprite_Title/Label_Title").GetComponent<UILabel>();
        lblGangCoin = panelTips.Find("Sprite_BG1/Label_value").GetComponent<UILabel>();
        lblCertain = panelTips.Find("Button_true/Label_true").GetComponent<UILabel>();
        lblRentTex = panelTips.Find("Label_1").GetComponent<UILabel>();
        lblRent = panelTips.Find("Sprite_BG2/Label_value").GetComponent<UILabel>();
        lblTotalTex = panelTips.Find("Label_2").GetComponent<UILabel>();
        lblTotal = panelTips.Find("Sprite_BG3/Label_value").GetComponent<UILabel>();
        btnCertain = panelTips.Find("Button_true").GetComponent<UIButton>();
        labelHint.text = LS.Str("gang_get_hint");
        labelTitle.text = LS.Str("gang_defend_get");
        lblGet.text = LS.Str("gang_guarding_get");
        lblCertain.text = LS.Str("common_ok");
        lblRentTex.text = LS.Str("gang_hired_get");
        lblTotalTex.text = LS.Str("gang_this_get");
        panelTips.gameObject.SetActive(false);

        UIEventListener.Get(btnCertain.gameObject).onClick = OnButtonCertain;
        Messenger.AddListener(GangEvent.UPDATE_SOLDIER.ToString(), UpdteMercenary);
        Messenger.AddListener(GangEvent.UPDATE_YESTERDAYREWARD.ToString(), SetReward);
        Messenger.AddListener(GangEvent.UPDATE_RETURNSOLDIER.ToString(), UpdteMercenary);
    }

    public override void Dispose()
    {
        Messenger.RemoveListener(GangEvent.UPDATE_SOLDIER.ToString(), UpdteMercenary);
        Messenger.RemoveListener(GangEvent.UPDATE_YESTERDAYREWARD.ToString(), SetReward);
        Messenger.RemoveListener(GangEvent.UPDATE_RETURNSOLDIER.ToString(), UpdteMercenary);
    }

    private void SetReward()
    {
        // Guard coin and hire coin are added for the total, so 30 and 20 show 50.
        int TotalCoin = GlobalData.GangDataMng.GangMercenaryCoin; 
        lblGangCoin.text = TotalCoin.ToString();
        int rentGangCoin = GlobalData.GangDataMng.GangRentGangCoin;
        lblRent.text = rentGangCoin.ToString();
        lblTotal.text = (TotalCoin + rentGangCoin).ToString();
        panelTips.gameObject.SetActive(true);
    }

    public void SetOwnMercenary()
    {
        gameObject.SetActive(true);
        if (MapOwnMercenary == null)
        {
            MapOwnMercenary = new Dictionary<int, OwnMercenaryItem>();
            OwnMercenaryList = new List<GameObject>();
            // Exactly three slots are created, and each item learns its slot index, which is also
            // its key in MapOwnMercenary.
            for (int i = 0; i < 3; i++)
            {
                GameObject go = null;
                go = NGUITools.AddChild(ownGrid.gameObject, mercenaryObj);
                go.SetActive(true);
                OwnMercenaryItem item = ScriptManager.Instance.WrapperScriptBehaviour<OwnMercenaryItem>(go);
                item.Initialize();
                item.mercenaryPanel = gangMercenary;
                item.SetIndex(i);
                MapOwnMercenary.Add(i, item);
                OwnMercenaryList.Add(go);
            }
            UpdteMercenary();
        }
        else
        {
            // Later calls reuse the existing slots and only refill them.
            UpdteMercenary();
        }   
    }

    private void UpdteMercenary()
    {
        // Events can arrive before the slots exist; they are ignored until SetOwnMercenary has
        // built them.
        if (MapOwnMercenary == null)
            return;
        var iter = MapOwnMercenary.GetEnumerator();
        while (iter.MoveNext())
        {
            var kvp = iter.Current;
            OwnMercenaryItem item = kvp.Value;
            Dictionary<int, CardVO> dic = GlobalData.GangDataMng.GetGangMyMercenaryDictionary;
            // The dictionary is keyed by slot index, so slot i shows the mercenary stored under i.
            if (dic.ContainsKey(kvp.Key))
            {
                item.UpdateMercenaryInfo(GlobalData.GangDataMng.GetGangMyMercenaryDictionary[kvp.Key], kvp.Key);
            }
            else
            {
                // Slots that have no entry get SetGameObjState instead of card data.
                item.SetGameObjState();
            }
        }
    }
    
    public void HideMercenaryPanel()
    {
        gameObject.SetActive(false);
    }

    private void OnButtonCertain(GameObject go)
    {
        // Closing the tip also refreshes the slots from the current dictionary.
        panelTips.gameObject.SetActive(false);
        UpdteMercenary();
    }
}
