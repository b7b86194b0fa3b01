/*
 * Runs a store dialog. On enable it requests the goods for the current store type; when the
 * GET_GOODS event arrives it reads the current store and fills the title, the refresh info and
 * count, the refresh button and the goods grid. Buying goes through events: a cell broadcasts
 * SHOW, ShowBuyPanel stores the cell index and opens BuyItemPanel, and that panel's button calls
 * BuyItemCallBack, which checks the cost with CheckConsume before it sends the buy request. The
 * buy reply redraws the grid. A refresh is sent at once when hasFree is 1; otherwise the player
 * confirms a dialog and the cost is checked. Tapping the storekeeper shows a random line for three
 * seconds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StorePanel : JallavanDialogBase
{
	private bool isShowTalk;

	private int currentItemId;

	private CustomGrid itemGrid;

	private GameObject storerTexture;

	private UISprite talkSprite;

	private UISprite consumeIcon;

	private UIButton backBtn;

	private UIButton refreshBtn;

	private UILabel titleLabel;

	private UILabel refreshInfoLabel;

	private UILabel talkLabel;

	private UILabel refreshTimes;

	private UILabel lblConsumeNum;

	private UILabel lblFreeRefresh;

	private UILabel lblRefresh;

	private StoreVO currentStore;

	private Dictionary<int, object> talkData;

	protected override void OnEnable()
	{
		base.OnEnable();
		AudioManager.Play(AudioEnum.Aduio_Open_PirateShop);
		// The store type is narrowed to short for the request; the reply is handled by the
		// GET_GOODS listener.
		StoreDataModel.Instance.CG_STORE_GET_GOODS((short)GlobalData.StoresBaseVO.CurrentType);
	}

	protected override void Initialize()
	{
		base.Initialize();
		this.backBtn = (base.Find("BackBtn") as UIButton);
		this.refreshBtn = (base.Find("RefreshBtn") as UIButton);
		this.talkSprite = (base.Find("TalkSp") as UISprite);
		this.consumeIcon = (base.Find("consumeIcon") as UISprite);
		this.storerTexture = (base.Find("StorerTex") as GameObject);
		this.itemGrid = (base.Find("StoreItemGrid") as CustomGrid);
		this.titleLabel = (base.Find("TitleLbl") as UILabel);
		this.refreshInfoLabel = (base.Find("RefreshInfoLbl") as UILabel);
		this.talkLabel = (base.Find("TalkLbl") as UILabel);
		this.refreshTimes = (base.Find("lblRefreshTimes") as UILabel);
		this.lblConsumeNum = (base.Find("lblConsumeNum") as UILabel);
		this.lblFreeRefresh = (base.Find("lblFreeRefresh") as UILabel);
		this.lblFreeRefresh.text = LS.Str("file_cs_store_mianfeishuaxin");
		this.lblRefresh = (base.Find("RefreshButtonLbl") as UILabel);
		this.lblRefresh.text = LS.Str("common_refresh");
		this.talkData = (DATA.GetItemsByFilename("store_talk") as Dictionary<int, object>);
		// The back and refresh handlers are assigned, replacing any handler already there, while
		// the storekeeper click is added to the existing ones.
		UIEventListener.Get(this.backBtn.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClickBack);
		UIEventListener.Get(this.refreshBtn.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnRefreshStore);
		UIEventListener.Get(this.storerTexture).onClick += new UIEventListener.VoidDelegate(this.OnChangeTalk);
		// These listeners stay registered until Dispose removes them with matching delegates.
		Messenger.AddListener<int>(StoreEvent.GET_GOODS.ToString(), new Callback<int>(this.GC_STORE_GET_GOODS));
		Messenger.AddListener<int>(StoreEvent.se_GC_STORE_BUY_GOODS.ToString(), new Callback<int>(this.GC_STORE_BUY_GOODS));
		Messenger.AddListener(StoreEvent.SHOW.ToString(), new Callback2(this.ShowBuyPanel));
		Messenger.AddListener(StoreEvent.REFRESH.ToString(), new Callback(this.SetRefreshButtonState));
	}

	protected override void Dispose()
	{
		base.Dispose();
		Messenger.RemoveListener<int>(StoreEvent.GET_GOODS.ToString(), new Callback<int>(this.GC_STORE_GET_GOODS));
		Messenger.RemoveListener<int>(StoreEvent.se_GC_STORE_BUY_GOODS.ToString(), new Callback<int>(this.GC_STORE_BUY_GOODS));
		Messenger.RemoveListener(StoreEvent.SHOW.ToString(), new Callback2(this.ShowBuyPanel));
		Messenger.RemoveListener(StoreEvent.REFRESH.ToString(), new Callback(this.SetRefreshButtonState));
	}

	private void RefreshStore()
	{
		this.CheckConsume(this.currentStore.CurrentConsume.id, delegate
		{
			this.SendCmdRefreshStore();
		});
	}

	/// <summary>
	/// When the entry charges gold, the callback runs and the method returns if the player has
	/// enough gold. If not, a prompt leading to the gold panel is shown and the diamond check still
	/// runs; that check likewise either runs the callback or shows a prompt leading to recharge. An
	/// entry with zero gold and zero diamonds runs nothing. For example, a cost of 100 gold with 80
	/// gold held shows the gold prompt.
	/// </summary>
	private void CheckConsume(int consumeId, Action callback)
	{
		bool canAfford = false;
		ConsumeStruct consumeById = GlobalData.ConsumeDataMng.GetConsumeById(consumeId);
		if (consumeById.consume_gold > 0)
		{
			int gold = GlobalData.PlayerVo.gold;
			canAfford = (gold >= consumeById.consume_gold);
			if (canAfford)
			{
				callback();
				return;
			}
			ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("common_not_gold"), delegate
			{
				WindowStack.Instance.OpenWindow(WindowResId.GoldenTouchPanel, this, true);
			}, LS.Str("queren_16"));
		}
		if (consumeById.consume_diamond > 0)
		{
			int diamond = GlobalData.PlayerVo.diamond;
			canAfford = (diamond >= consumeById.consume_diamond);
			if (canAfford)
			{
				callback();
				return;
			}
			ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("file_cs_StoreModule_0"), new Action(this.BuyItemAlertCallBack), LS.Str("queren_15"));
		}
	}

	private void SendCmdRefreshStore()
	{
		StoreDataModel.Instance.CG_STORE_REFRESH_GOODS((short)this.currentStore.BaseStoreData.id);
	}

	/// <summary>
	/// arg1 is the cell index, stored for the purchase steps that follow. State 0 is passed to the
	/// panel, and nothing happens if the window does not open.
	/// </summary>
	private void ShowBuyPanel(object arg1, object itemmodelid)
	{
		this.currentItemId = (int)arg1;
		BuyItemPanel buyItemPanel = (BuyItemPanel)WindowStack.Instance.OpenWindow(WindowResId.BuyItemPanel, this, false);
		if (buyItemPanel == null)
		{
			return;
		}
		buyItemPanel.UpdateInfo((int)itemmodelid, 0, new Action(this.BuyItemCallBack));
	}

	private void BuyItemCallBack()
	{
		// StoreGoods is indexed by the stored cell index; a null entry stops the purchase.
		StoreItemVO storeItemVO = this.currentStore.StoreGoods[this.currentItemId];
		if (storeItemVO == null)
		{
			return;
		}
		this.CheckConsume(storeItemVO.BaseData.consumeId, new Action(this.SendCmdBuyItem));
	}

	private void SendCmdBuyItem()
	{
		StoreItemVO storeItemVO = this.currentStore.StoreGoods[this.currentItemId];
		if (storeItemVO == null)
		{
			return;
		}
		// The buy request carries the store type, the good's id and the cell index.
		StoreDataModel.Instance.CG_STORE_BUY_GOODS((int)GlobalData.StoresBaseVO.CurrentType, storeItemVO.goodsId, this.currentItemId);
	}

	private void BuyItemAlertCallBack()
	{
		// When recharge is closed, only an error tooltip is shown; otherwise the shop panel opens.
		if (!GameCommonValue.OpenRecharge)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
			return;
		}
		WindowStack.Instance.OpenWindow(WindowResId.ShopPanel, this, true);
	}

	private void GC_STORE_BUY_GOODS(int arg1)
	{
		this.itemGrid.UpdateData();
		// After each purchase reply the grid is updated and the refresh count label is rewritten
		// from the store data.
		this.refreshTimes.text = string.Format(LS.Str("shop_refresh_times"), this.currentStore.Times);
	}

	private void GC_STORE_GET_GOODS(int arg1)
	{
		this.currentStore = GlobalData.StoresBaseVO.CurrentStore;
		this.SetStoreData();
	}

	private void OnChangeTalk(GameObject go)
	{
		// While a line is showing, taps are ignored until HideTalk clears the flag.
		if (this.isShowTalk)
		{
			return;
		}
		this.talkData = ((this.talkData == null) ? (DATA.GetItemsByFilename("store_talk") as Dictionary<int, object>) : this.talkData);
		if (this.talkData == null)
		{
			return;
		}
		// Range with int bounds excludes the maximum, so one is added to reach key Count; keys appear
		// to start at 1.
		int talkId = UnityEngine.Random.Range(1, this.talkData.Count + 1);
		string talk = ((Store_talkData)this.talkData[talkId]).talk;
		// If the drawn line is the one already shown, it draws again by calling itself, unless
		// there is only one line.
		if (talk.Equals(this.talkLabel.text) && this.talkData.Count > 1)
		{
			this.OnChangeTalk(null);
			return;
		}
		this.isShowTalk = true;
		this.talkSprite.gameObject.SetActive(this.isShowTalk);
		this.talkLabel.text = talk;
		// The bubble is made 40 units wider than the label to pad the text.
		this.talkSprite.width = this.talkLabel.width + 40;
		base.StartCoroutine(this.HideTalk());
	}

	private IEnumerator HideTalk()
	{
		// After three seconds the flag is cleared and the bubble is hidden, which lets the next
		// tap through.
		yield return new WaitForSeconds(3f);
		this.isShowTalk = false;
		NGUITools.SetActive(this.talkSprite.gameObject, this.isShowTalk);
	}

	private void SetStoreData()
	{
		// A line is shown each time store data arrives. CetConsume runs before
		// SetRefreshButtonState because that method reads CurrentConsume.
		this.OnChangeTalk(null);
		this.currentStore.CetConsume();
		this.SetRefreshButtonState();
		this.refreshTimes.text = string.Format(LS.Str("shop_refresh_times"), this.currentStore.Times);
		// With zero refreshes left, the button is disabled and the cost icon is tinted black.
		this.refreshBtn.isEnabled = (this.currentStore.Times > 0);
		this.consumeIcon.color = ((this.currentStore.Times > 0) ? Color.white : Color.black);
		this.titleLabel.text = this.currentStore.BaseStoreData.title;
		// CurrentIndex selects which of the store's info strings is shown.
		this.refreshInfoLabel.text = this.currentStore.InfoStrings[this.currentStore.CurrentIndex];
		base.StartCoroutine(this.SetStoreList());
	}

	private IEnumerator SetStoreList()
	{
		List<object> list = this.currentStore.StoreGoodsList;
		// An empty goods list leaves the grid untouched.
		if (list.Count == 0)
		{
			yield break;
		}
		// One StoreItem cell is instantiated under the grid, given StoreItemControl if it lacks
		// one, and passed to SetData together with the list.
		GameObject itemGo = ResourceLoader.Instantiate("UI/Store/StoreItem", this.itemGrid.gameObject);
		itemGo.AddMissingComponent<StoreItemControl>();
		this.itemGrid.SetData(list, itemGo);
		yield return null;
	}

	private void SetRefreshButtonState()
	{
		this.lblFreeRefresh.gameObject.SetActive(true);
		this.lblRefresh.gameObject.SetActive(false);
		// When hasFree is 0, the paid label shows the gold icon and amount if the current consume
		// charges gold, and the diamond icon and amount otherwise. Any other value shows the free
		// label.
		if (this.currentStore.hasFree == 0)
		{
			this.lblFreeRefresh.gameObject.SetActive(false);
			this.lblRefresh.gameObject.SetActive(true);
			int id = this.currentStore.CurrentConsume.id;
			ConsumeStruct consumeById = GlobalData.ConsumeDataMng.GetConsumeById(id);
			if (consumeById.consume_gold > 0)
			{
				this.consumeIcon.spriteName = "icon-gold coin";
				this.lblConsumeNum.text = consumeById.consume_gold.ToString();
			}
			else
			{
				this.consumeIcon.spriteName = "icon-diamond";
				this.lblConsumeNum.text = consumeById.consume_diamond.ToString();
			}
		}
		else
		{
			this.lblFreeRefresh.gameObject.SetActive(true);
			this.lblRefresh.gameObject.SetActive(false);
		}
	}

	private void OnRefreshStore(GameObject go)
	{
		this.currentStore.CetConsume();
		// A free refresh is sent at once. A paid one asks for confirmation with the cost text, and
		// RefreshStore then checks the cost before sending.
		if (this.currentStore.hasFree == 1)
		{
			this.SendCmdRefreshStore();
			return;
		}
		ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("file_cs_StoreModule_1") + this.currentStore.CurrentConsume.info, new Action(this.RefreshStore), LS.Str("queren_02"));
	}

	private void OnClickBack(GameObject go)
	{
		AudioManager.Stop(AudioEnum.Aduio_Open_PirateShop);
		this.isShowTalk = false;
		// The talk flag is reset so the storekeeper accepts taps again when the panel is reopened.
		base.StopCoroutine(this.HideTalk());
		base.Close();
	}
}
