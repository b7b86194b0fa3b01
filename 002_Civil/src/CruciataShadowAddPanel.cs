/*
 * A popup lists four fixed entries; clicking one either opens the ranked-match window, uses an
 * item from the bag or sends a token purchase. SetData runs Initialize on first use and fills the
 * list. Clicks from the rows come back through ClickSelectHandler. The server's buy-token reply
 * arrives through a Messenger listener that Initialize adds and Dispose removes. The reply
 * rebroadcasts the new token count and refreshes the rows. selectIndex remembers which entry was
 * clicked last, so the reply handler knows whether a refresh is needed.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public class CruciataShadowAddPanel : JallavanDialogBase
{
	private UIButton btnClose;
    private UILabel lblTitle;

    private UIListContent priceScrollView;
    private ListCollection listCollection;

    private UIPanel scrollViewPanel;
    private Vector3 mStartPosition;

    private int selectIndex;

    private GameObject item;

    private ItemVo equipData;

    private bool isInit;

    private readonly int ITEM_SIZE = 110;
    private readonly int DUNGEON_ID = 110091;

    // 界面加载
    protected override void Initialize()
    {
        base.Initialize();
        btnClose = (UIButton)Find("Button_Close");
        UIEventListener.Get(btnClose.gameObject).onClick = Close;

        lblTitle = (UILabel)Find("Label_Title");
        this.lblTitle.text = LS.Str("wargod_30");

        priceScrollView = (UIListContent)Find("ListContent");
        item = (GameObject)Find("PriceItem");
        item.AddComponent<UICruciataShadowPriceItem>();
        priceScrollView.ItemRenderer = item;
        priceScrollView.eventHandler = ClickSelectHandler;

        scrollViewPanel = (UIPanel)Find("BuyPricePanel");
        mStartPosition = scrollViewPanel.transform.localPosition;

		listCollection = new ListCollection();

        equipData = new ItemVo();

        isInit = true;

        // The listener stays registered until Dispose, so every buy-token reply reaches this panel
        // while it exists.
        Messenger.AddListener<C2068_GC_WAR_GOD_BUY_TOKEN>(CruciataShadowEvent.WAR_GOD_BUY_TOKEN.ToString(), BuyTokenCallBack);
    }

    protected override void Dispose()
    {
        Messenger.RemoveListener<C2068_GC_WAR_GOD_BUY_TOKEN>(CruciataShadowEvent.WAR_GOD_BUY_TOKEN.ToString(), BuyTokenCallBack);

        if(equipData != null)
        {
            equipData = null;
        }
    }

    // 面板打开数据
    public void SetData()
    {
        // Lets SetData be called before the dialog base has run Initialize, and prevents a second
        // Initialize once isInit is set.
        if (!isInit) Initialize();

        // Clearing first means repeated calls keep exactly four entries instead of appending more.
        listCollection.Clear();

        for(int i = 1; i <= 4; i++)
        {
            CruciataPriceVO vo = new CruciataPriceVO();
            vo.index = i;
            listCollection.Add(vo);
        }

        priceScrollView.DataProvider = listCollection;
    }

    /// 通天塔商店购买代币
    private void ClickToBuy(CruciataPriceVO curValue)
    {
        // Entries 3 and 4 are the purchase options, so the index is shifted down by two: entry 3
        // sends 1 and entry 4 sends 2.
        CruciataShadowModel.Instance.CG_WAR_GOD_BUY_TOKEN(curValue.index - 2);
        AudioManager.Play(AudioEnum.Audio_Button_Click);
    }


    /// 通天塔到竞技场
    private void ClickGoToPaiwei()
    {
        WindowStack.Instance.OpenWindow(WindowResId.QualifyingPanel);
        AudioManager.Play(AudioEnum.Audio_Button_Click);
    }

    /// 通天塔到背包
    private void ClickGoToBag()
    {
        // Looks up the bag item whose model id is DUNGEON_ID and asks the server to use its whole
        // stack (numb).
        equipData = GlobalData.ItemDataMng.getItemByModelId(DUNGEON_ID);
        BagDataModel.Instance.CG_USE(equipData.itemId, equipData.numb);
        AudioManager.Play(AudioEnum.Audio_Button_Click);
    }

    private void ClickSelectHandler(string type, object data)
    {
        // Events of any other type from the list are ignored.
        if(type == CruciataShadowEvent.WAR_GOD_CLICK_GO_TO.ToString())
        {
            CruciataPriceVO vo = data as CruciataPriceVO;

            // Stored for BuyTokenCallBack, which only refreshes rows when the last click was entry
            // 2 or later.
            selectIndex = vo.index;

            switch (vo.index)
            {
                case 1:
                    ClickGoToPaiwei();
                    break;
                case 2:
                    ClickGoToBag();
                    break;
                case 3:
                case 4:
                    ClickToBuy(vo);
                    break;
                default:
                    break;
            }
        }
    }

    private void BuyTokenCallBack(C2068_GC_WAR_GOD_BUY_TOKEN data)
    {
        C2068_GC_WAR_GOD_BUY_TOKEN vo = data;
        // Other views get the new token total through this event; the panel itself keeps only the
        // buy count in shared data.
        Messenger.Broadcast<int>(CruciataShadowEvent.ON_GC_WAR_GOD_PUSH_TOKEN.ToString(), vo.tokenCount);
        GlobalData.CruciataGodDataMng.BaseData.tokenBuyCount = vo.tokenBuyCount;

        if(selectIndex > 1)
        {
            // Refreshes rows from position 1 onward so they can redraw with the updated
            // tokenBuyCount.
            for(int i = 1; i < listCollection.Count; i++)
            {
                listCollection.UpdateItem(listCollection[i]);
            }
        }
    }
}
