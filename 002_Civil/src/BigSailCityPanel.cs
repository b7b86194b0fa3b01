/*
 * Shows the dialog for one city: name, description, sweep reward items, conquest progress and
 * remaining attempts, with buttons to sweep, buy attempts, fight and close. ShowPanel reuses the
 * open window or opens one, then sets the module and calls SetData, which rebuilds every part of
 * the view for the given id. The messenger events "BigSailEvent_NetUpdateInfo" and
 * "BigSailEvent_UpdateCount" redraw the whole view or only the counter. The sweep button's sprite
 * colour also acts as its lock: SetData makes it black until the city is fully conquered, and
 * OnSweepBtnClick refuses black.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

using Civil.Data.BigSail;

public class BigSailCityPanel : JallavanDialogBase
{
	private GameObject btnClose;
	private GameObject sweepBtn;
	private GameObject buyCountBtn;
	private UISlider conquerWhole;
	private UISprite conquerProgress;
	private UILabel lblCount;
	private UILabel conquerLbl;
	private GameObject sweepOutObj;
	private GameObject sweepItemPref;
	private List<GameObject> sweepItem = new List<GameObject>();
	private UIGrid sweepOutGrid;
	private UIButton btnFight;
	private UILabel lblSweep;
	private UILabel lblZhengfudu;
	private UILabel lblBiaoqianMiaoshu;
	private UILabel lblBiaoqianChanchu;
	private UILabel lblCishu;
	private UILabel lblName;
	private UILabel lblInfo;
	private CitySystemItemVo curCity;
	private CitySystemDungeonVo curDungeon;
	private BigSailPanel bigSailModule;
	/// <summary>
	/// -1 means no city has been set yet; NetUpdateInfo and Fight do nothing in that state.
	/// </summary>
	private int curCityId = -1;

	/// <summary>
	/// Local y positions of the sweep button: 138 when the conquest slider is hidden and 167 when
	/// the slider is shown.
	/// </summary>
	const float yLocAreadyConquer = 138;
	const float yLocNotConquer = 167;

	protected override void Initialize()
	{
		base.Initialize();
		btnClose = (GameObject)this.Find("button_close");
		btnFight = (UIButton)this.Find("button_fight");
		sweepBtn = (GameObject)this.Find("sweepBtn");
		buyCountBtn = (GameObject)this.Find("buyCountBtn");
		lblCishu = (UILabel)this.Find("label_Cishu");
		lblSweep = (UILabel)this.Find("label_sweep");
		lblName = (UILabel)this.Find("label_name");
		lblSweep.text = LS.Str("bigsail_sweep");
		lblCishu.text = LS.Str("biasail_times");
		lblZhengfudu = (UILabel)this.Find("Label_Zhengfudu");
		lblZhengfudu.text = LS.Str("bigsail_zhenfudu");
		lblBiaoqianMiaoshu = (UILabel)this.Find("label_BiaoqianMiaoshu");
		lblBiaoqianMiaoshu.text = LS.Str("bigsail_few_info");
		lblBiaoqianChanchu = (UILabel)this.Find("label_BiaoqianChanchu");
		lblBiaoqianChanchu.text = LS.Str("biasail_output");
		lblInfo = this.transform.FindChild("Label_Info").GetComponent<UILabel>();
		lblCount = this.transform.FindChild("CishuLabel").GetComponent<UILabel>();
		sweepItemPref = this.transform.FindChild("Sweep/Item").gameObject;
		sweepOutObj = this.transform.FindChild("Sweep/Grid").gameObject;
		sweepOutGrid = sweepOutObj.GetComponent<UIGrid>();
		conquerWhole = this.transform.FindChild("ConquerSlider").gameObject.GetComponent<UISlider>();
		conquerLbl = conquerWhole.transform.FindChild("ConquerLabel").gameObject.GetComponent<UILabel>();
		UIEventListener.Get(btnClose).onClick = this.OnClose;
		UIEventListener.Get(this.btnFight.gameObject).onClick = this.OnFight;
		UIEventListener.Get(this.sweepBtn).onClick = this.OnSweepBtnClick;
		UIEventListener.Get(this.buyCountBtn).onClick = this.OnBuyBtnClick;
		// These listeners are added here and removed in Dispose with the same method groups, so
		// the pairs must stay matched.
		Messenger.AddListener("BigSailEvent_NetUpdateInfo", this.NetUpdateInfo);
		Messenger.AddListener("BigSailEvent_UpdateCount", this.UpdateCountInfo);
	}

	protected override void Dispose()
	{
		base.Dispose();
		Messenger.RemoveListener("BigSailEvent_NetUpdateInfo", this.NetUpdateInfo);
		Messenger.RemoveListener("BigSailEvent_UpdateCount", this.UpdateCountInfo);
	}

	public static void ShowPanel(BigSailPanel module, int id)
	{
		AudioManager.Play(AudioEnum.Audio_Popup_Window);
		BigSailCityPanel panel = WindowStack.Instance.GetWindow(WindowResId.BigSailCityPanel) as BigSailCityPanel;
		if (panel == null)
		{
			// The window is opened only when GetWindow returns null, with module passed as its
			// argument.
			panel = WindowStack.Instance.OpenWindow(WindowResId.BigSailCityPanel, module, false) as BigSailCityPanel;
		}
		panel.SetBigSailModule(module);
		panel.SetData(id);
	}

	public void SetBigSailModule(BigSailPanel module)
	{
		this.bigSailModule = module;
	}

	private void UpdateCountInfo()
	{
		int curCount = GlobalData.BigSailVO.leftCount;
		int maxCount = GlobalData.BigSailVO.maxCount;
		// Starting from string.Empty makes the whole expression a string. For example, leftCount 3
		// and maxCount 5 give "3/5".
		this.lblCount.text = string.Empty + curCount + "/" + maxCount;
	}

	private void NetUpdateInfo()
	{
		// OnFight deactivates this object, so server updates that arrive while the lineup screen
		// is open are skipped.
		if (this.gameObject.activeSelf && this.curCityId > -1)
		{
			this.SetData(curCityId);
		}
	}

	private void OnSweepBtnClick(GameObject obj)
	{
		// Black is set by SetData when score is below MaxConquer.
		if (this.sweepBtn.GetComponent<UISprite>().color == Color.black)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("bigsail_ZhengFuDuWeiDaDao"));
			return;
		}
		BigSailSweepPanel panel = WindowStack.Instance.OpenWindow(WindowResId.BigSailSweepPanel,this,false) as BigSailSweepPanel;
		panel.SetID(this.curCityId);
	}

	private void OnBuyBtnClick(GameObject obj)
	{
		int vipLevel = GlobalData.VipMng.CurrentVipLevel;
		// BuyTime gives the number of purchases allowed at this VIP level. Zero means none are
		// allowed, and the message shows LessVipLevel() + 1.
		int maxBuyTimes = GlobalData.BigSailDataManager.BuyTime(vipLevel);
		if (maxBuyTimes == 0)
		{
			int maxVipLv = GlobalData.BigSailDataManager.LessVipLevel() + 1;
			ApplicationGlobal.tooltip.TooltipErrorMessage(string.Format(LS.Str("bigsail_vipdjd"), maxVipLv));
			return;
		}
		int hasBuyedTimes = GlobalData.BigSailVO.curBuyCount;
		if (hasBuyedTimes >= maxBuyTimes)
		{
			// 已达到最大购买次数
			VipBuyTips.ShowVipBuyTips(VipBuyType.BigSail);
			return;
		}
		// The price is looked up for the next purchase. For example, after 2 purchases
		// GetBuyData(3) gives the price of the third.
		hasBuyedTimes += 1;
		Channel_buy_times_priceData buyPriceData = GlobalData.BigSailDataManager.GetBuyData(hasBuyedTimes);
		int price = buyPriceData.price;
		// price is captured by the closure. On confirm, the diamonds are checked again: if there
		// are too few, a second dialog opens the shop, or shows an error when recharge is off;
		// otherwise the buy request is sent.
		ApplicationGlobal.alert.Alert.ShowTwoButtonWin(string.Format(LS.Str("bigsail_shifougoumai"), price), () =>
		{
			if (GlobalData.PlayerVo.diamond < price)
			{
				AudioManager.Play(AudioEnum.Audio_Tips_Window);
				ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("common_zuanshibugou"), () =>
				{
					if (!GameCommonValue.OpenRecharge)
					{
						ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
					}
					else
					{
						WindowStack.Instance.OpenWindow(WindowResId.ShopPanel);
					}
				}, LS.Str("queren_15"));
			}
			else
			{
				BigSailModel.Instance.CG_CHANNEL_BUY();
			}
		}, LS.Str("queren_03"));

	}

	private void OnFight(GameObject go)
	{
		this.gameObject.SetActive(false);
		AudioManager.Play(AudioEnum.Audio_First_Window);
		// Fight is stored in GlobalData.StartFightFun before the lineup panel opens; when it is
		// invoked it sends the fight request for curCityId.
		GlobalData.StartFightFun = this.Fight;
		GameCommonValue.Battle = BattleType.BigSailType;
		ApplicationGlobal.gameController.LastSceneWindow = WindowResId.BigSailPanel;
		WindowStack.Instance.OpenWindow(WindowResId.BattleLineupPanel, this);
	}

	private void Fight()
	{
		if (this.curCityId > -1)
		{
			BigSailModel.Instance.CG_CHANNEL_FIGHT(this.curCityId);
		}
	}

	private void OnClose(GameObject obj)
	{
		this.Close();
	}

	public void SetData(int id)
	{
		this.curCityId = id;
		Channel_dunData channelData = GlobalData.BigSailDataManager.GetData(id);
		lblName.text = channelData.name;
		lblInfo.text = channelData.description;

		int sweepInOutPutId = channelData.sweep_out_put_id;
		// Reward objects from the previous call are destroyed and the list is cleared, so repeated
		// SetData calls do not pile up items.
		for (int i = 0; i < this.sweepItem.Count; i++)
		{
			Object.Destroy(sweepItem[i]);
		}
		this.sweepItem.Clear();
		List<OutputDataBaseVO> outputdata = GlobalData.OutputDataMng.GetNewOutPut(sweepInOutPutId.ToString()).NewOwnLists;
		for (int i = 0; i < outputdata.Count; i++)
		{
			OutputDataBaseVO item = outputdata[i];
			ItemVo data = GlobalData.ItemDataMng.GetItemData(item.outputid);
			// The hidden Sweep/Item object is cloned under Sweep/Grid and activated; repositionNow
			// then makes the grid lay out the new children.
			GameObject itemobj = NGUITools.AddChild(sweepOutObj, this.sweepItemPref);
			itemobj.SetActive(true);
			sweepItem.Add(itemobj);
			itemobj.GetComponent<CommonItem>().SetItemData(data,true);

			this.AddTipListener(itemobj, item);
		}
		this.sweepOutGrid.repositionNow = true;

		BigSailCityVO curCity =  GlobalData.BigSailVO.CityInfo(id);
		// If CityInfo returns null, the slider and sweep button keep whatever the previous call
		// set.
		if(curCity != null)
		{
			// At full conquest the slider is hidden, sweep is unlocked (white) and the button
			// moves up to y 138.
			if(curCity.score >= GlobalData.BigSailVO.MaxConquer)
			{
				conquerWhole.gameObject.SetActive(false);
				sweepBtn.GetComponent<UISprite>().color = Color.white;
				Vector3 pos = sweepBtn.transform.localPosition;
				pos.y = yLocAreadyConquer;
				sweepBtn.transform.localPosition = pos;
			}
			else
			{
				conquerWhole.gameObject.SetActive(true);
				Vector3 pos = sweepBtn.transform.localPosition;
				pos.y = yLocNotConquer;
				sweepBtn.transform.localPosition = pos;
				sweepBtn.GetComponent<UISprite>().color = Color.black;
				conquerLbl.text = curCity.score + "/" + GlobalData.BigSailVO.MaxConquer;

				// The cast comes before the division. For example, score 45 of 100 gives the label
				// "45/100" and a slider value of 0.45.
				conquerWhole.value = (float)curCity.score / GlobalData.BigSailVO.MaxConquer;
			}
		}
		this.UpdateCountInfo();
	}

	private void AddTipListener(GameObject itemobj, OutputDataBaseVO vo)
	{
		// An existing tooltip component on the clone is reused and one is added only when it is
		// missing.
		ItemToolTipsItemManager tip = itemobj.GetComponent<ItemToolTipsItemManager>();
		if (tip == null)
		{
			tip = itemobj.AddComponent<ItemToolTipsItemManager>();
		}
		this.SetData(tip, vo);
	}

	/// <summary>
	/// Maps the output type to the tooltip's type code: EQUIP gives 1 and every other type gives 0.
	/// Quality is narrowed to a byte.
	/// </summary>
	private void SetData(ItemToolTipsItemManager tip, OutputDataBaseVO vo)
	{
		int type = 0;
		int itemid = vo.outputid;
		switch (vo.ItemType)
		{
			case OutputType.EQUIP:

				type = 1;
				break;
			case OutputType.GENERAL:

				type = 0;
				break;
			case OutputType.ITEM:
				type = 0;
				ItemVo itemVo = GlobalData.ItemDataMng.GetItemData(vo.outputid);
				break;
			default:
				type = 0;
				break;
		}
		tip.SetItemModuleId(vo.outputid, type, (byte)vo.Quality);
	}
}
