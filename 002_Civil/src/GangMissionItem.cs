/*
 * Drives one row of the gang mission list. Show fills the labels from a GangMissionVO and follows
 * the mission's consume entry through ConsumeDataMng to get the required item and count. It then
 * shows owned/required on a CommonItem, rebuilds the star icons and styles the button by state.
 * Clicks on the main button are forwarded to the GangMissionPanel given by SetGangMission. The
 * output button opens a source panel and registers the row as that panel's lastItem, so
 * RefreshOutPutNum can update the count later.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangMissionItem : MonoBehaviour
{
    private UILabel nameLabel;
    private UILabel infoLabel;
    private UILabel contLabel;
    private UILabel cointLabel;
    private UILabel btnLabel;
    /// <summary>
    /// Guards Init so widget lookup, the CommonItem add and click wiring happen once, whichever of
    /// Awake or Show runs first.
    /// </summary>
    private bool init;
    private GameObject btn;
    private GameObject outputBtn;
    private GangMissionVO missionVo;
    private GangMissionPanel gangMission;
    private UILabel jiangliLabel;
    private GameObject starPref;
    private UIGrid starGrid;
    /// <summary>
    /// itemIndex, itemId and itemNum are derived in Show: the consume item index, the required
    /// item's model id and the required count.
    /// </summary>
    private int itemIndex = 0;
    private int itemId = 0;
    private int itemNum = 0;


    private List<GameObject> stars = new List<GameObject>();

    CommonItem commonItem;


    public Transform GetOutputBtnTransform
    {
        get
        {
            return outputBtn.transform;
        }
    }

    public GangMissionVO MissionVo
    {
        get
        {
            return missionVo;
        }
    }

    void Awake()
    {
        Init();
    }

    private void Init()
    {
        if (init)
        {
            return;
        }

        nameLabel = transform.Find("Label_Name").GetComponent<UILabel>();
        infoLabel = transform.Find("Label_Info").GetComponent<UILabel>();
        contLabel = transform.Find("Label_Cont").GetComponent<UILabel>();
        cointLabel = transform.Find("Label_Coin").GetComponent<UILabel>();
        btnLabel = transform.Find("BtnGet/Label").GetComponent<UILabel>();
        jiangliLabel = transform.Find("Label_Reward").GetComponent<UILabel>();
        jiangliLabel.text = LS.Str("common_reward");

        btn = transform.Find("BtnGet").gameObject;
        starPref = transform.Find("Star_icon").gameObject;
        starGrid = transform.Find("Grid").GetComponent<UIGrid>();
        outputBtn = transform.Find("BtnFrom").gameObject;

        // Adds a new CommonItem, so the init guard matters: a second Init would attach another
        // one.
        commonItem = transform.Find("item").gameObject.AddComponent<CommonItem>();

        UIEventListener.Get(btn).onClick = OnBtnClick;
        UIEventListener.Get(outputBtn).onClick = OnOutputBtnClick;

        init = true;
    }


    public void Refresh()
    {
        Show(missionVo);
    }


    public int GetItemId()
    {
        return itemId;
    }

    public int GetItemNum()
    {
        return itemNum;
    }

    public void SetGangMission(GangMissionPanel m)
    {
        gangMission = m;
    }

    /// <summary>
    /// The row only forwards the click; GangMissionPanel decides between accepting and submitting.
    /// </summary>
    private void OnBtnClick(GameObject obj)
    {
        gangMission.OnMissionBtnClick(this);
    }

    private void OnOutputBtnClick(GameObject obj)
    {
        // Opens the source panel over GangPanel with owned/required text such as 3/5, then records
        // this row as the mission panel's lastItem.
        GangPanel gangPanel = WindowStack.Instance.GetWindow(WindowResId.GangPanel) as GangPanel;

        OutputGotoPanel tipPanel = WindowStack.Instance.OpenWindow(WindowResId.OutputGotoPanel, gangPanel, false) as OutputGotoPanel;

        var nums = GlobalData.ItemDataMng.GetItemNumByModelId(itemId) + "/" + itemNum;

        tipPanel.ShowPanel(itemId, nums);

        GangMissionPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangMissionPanel) as GangMissionPanel;
        if (panel != null)
        {
            panel.lastItem = this;
        }
    }


    public void Show(GangMissionVO missionVo)
    {
        Init();
        nameLabel.text = missionVo.name;
        infoLabel.text = missionVo.info;
        contLabel.text = "X" + missionVo.contribute;
        cointLabel.text = "X" + missionVo.coin;
        ConsumeStruct temp = GlobalData.ConsumeDataMng.GetConsumeById(missionVo.consumeId);
        // Only the first consume entry is read; its item model id and number become itemId and
        // itemNum.
        itemIndex = temp.consume_items[0];
        ConsumeItemStruct temp2 = GlobalData.ConsumeDataMng.GetConsumeItemById(itemIndex);
        itemId = temp2.item_model_id;
        itemNum = temp2.number;
        SetConsumeNum();
        SetStar(missionVo.star);
        // State 0 hides the output button and shows the accept label; state 1 shows the button
        // with the claim label; other states keep the previous look.
        if (missionVo.state == 0)
        {
            outputBtn.SetActive(false);
            btnLabel.text = LS.Str("common_accept");
            btn.GetComponent<UISprite>().spriteName = "bth-b";
        }
        else if (missionVo.state == 1)
        {
            outputBtn.SetActive(true);
            btnLabel.text = LS.Str("gang_lingqu");
            btn.GetComponent<UISprite>().spriteName = "bth-a";
        }

        // Stored last, so Refresh re-shows this same vo.
        this.missionVo = missionVo;
    }

    private void SetStar(int star)
    {
        // Destroys the previous clones, then adds one active copy of starPref per star; 3 gives
        // three icons, and 0 or less leaves the grid empty.
        for (int i = 0; i < stars.Count; i++)
        {
            Destroy(stars[i]);
        }

        stars.Clear();

        if (star > 0)
        {
            for (int i = 0; i < star; i++)
            {
                GameObject g = NGUITools.AddChild(starGrid.gameObject, starPref);
                g.SetActive(true);
                stars.Add(g);
            }
            starGrid.repositionNow = true;
        }
    }

    /// <summary>
    /// Reuses or adds the tooltip component, and sizes a BoxCollider to the widget's width and
    /// height so the icon can receive clicks.
    /// </summary>
    void AddTipListener(GameObject itemobj, ItemVo vo)
    {
        ItemToolTipsItemManager tip = itemobj.GetComponent<ItemToolTipsItemManager>();
        if (tip == null)
        {
            tip = itemobj.AddComponent<ItemToolTipsItemManager>();
        }
        
        var widget = itemobj.GetComponent<UIWidget>();
        if (widget != null)
        {
            var boxCollider = itemobj.GetComponent<BoxCollider>();
            if (boxCollider == null)
                boxCollider = itemobj.AddComponent<BoxCollider>();

            boxCollider.size = new Vector3(widget.width, widget.height, 1);
        }

        SetData(tip, vo);
    }

    void SetData(ItemToolTipsItemManager tip, ItemVo vo)
    {
        tip.SetItemModuleId(vo.itemModelId, 0, 1);
    }

    /// <summary>
    /// 显示的数量刷新
    /// </summary>
    public void SetConsumeNum()
    {        
        // Finds the ItemVo by itemId and counts owned copies by its model id; owning 2 of 5 gives
        // a red 2/5, and owning 5 or more gives the Unique colour.
        ItemVo itemvo = GlobalData.ItemDataMng.GetItemData(itemId);
        int itemCnt = GlobalData.ItemDataMng.GetItemNumByModelId(itemvo.itemModelId);
        var countText = string.Format("{0}/{1}", itemCnt, itemNum);

        if (itemCnt >= itemNum)
        {
            countText = Util.Instance.GetStringColor(countText, ColorType.Unique);
        }
        else
        {
            countText = Util.Instance.GetStringColor(countText, ColorType.Red);
        }
        
        commonItem.SetItemData(itemvo, countText, true);
    }

    public void RefreshOutPutNum()
    {
        // Updates the source panel only while it is still open.
        OutputGotoPanel output = WindowStack.Instance.GetWindow(WindowResId.OutputGotoPanel) as OutputGotoPanel;
        if (output != null)
        {
            var nums = string.Format("{0}/{1}", GlobalData.ItemDataMng.GetItemNumByModelId(itemId), itemNum);
            output.ShowPanel(itemId, nums);
        }
    }
}
