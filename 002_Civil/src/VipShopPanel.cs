/*
 * Runs the VIP shop window: enabling it asks VipShopModel for shop data and shows a timed talk
 * bubble, and later Messenger events either rebuild the item rows from GlobalData.VipShopManager
 * or refresh their data in place. Initialize caches child widgets by name and subscribes the
 * handlers, and Dispose removes the same subscriptions. Refresh, resident and buy actions look up
 * a price in GlobalData.ConsumeDataMng and compare it with the player's diamond or gold. If the
 * player can pay, a request goes to VipShopModel; if not, a recharge or gold window opens.
 * ShowBuyPanel stores the item index and consume id in fields that BuyItemCallBack reads once the
 * buy panel confirms.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class VipShopPanel : JallavanDialogBase {
  /// <summary>
  /// Consume-table id whose diamond price is charged by the resident button.
  /// </summary>
  private const int buttonConsumeId = 87001;
  private GameObject maskObj;
  private GameObject textureStorer;
  private GameObject itemPrefab;
  private GameObject container;
  private UIButton buttonClose;
  private UIButton buttonRefresh;
  private UIButton buttonResident;
  private UIGrid itemGrid;
  private UISprite spriteTalk;
  private UISprite spriteConsume;
  private UILabel labelTalk;
  private UILabel consumeNum;
  private UILabel leftRefreshTimeLbl;
  /// <summary>
  /// Written by ShowBuyPanel and read by BuyItemCallBack, so the buy request targets the row that
  /// opened the buy panel.
  /// </summary>
  private int itemIndex;
  private int consumeId;
  /// <summary>
  /// Both collections stay null until the first UpdateShopList and are rebuilt together;
  /// listShopItem keeps the spawned rows for destruction, and shopList maps each row's
  /// VipShopItemDic key to its control.
  /// </summary>
  private List<GameObject> listShopItem;
  private Dictionary<int, VipShopItemControl> shopList;

  protected override void OnEnable()
	{
		base.OnEnable();
    AudioManager.Play(AudioEnum.Audio_Open_VipSHop);
    // Only sends the request; the rows are built later, when an update event reaches ShowShopInfo.
    VipShopModel.Instance.CG_VIP_SHOP_INFO();
    // OnPersonTalk ignores its argument, so null is enough here.
    OnPersonTalk(null);
    return;
	}

	protected override void Initialize()
	{
		base.Initialize();
    maskObj = Find("Mask") as GameObject;
    itemPrefab = Find("SpriteItem") as GameObject;
    container = Find("Container") as GameObject;
		textureStorer = Find("Texture_Storer") as GameObject;
		buttonClose = Find("Button_Close") as UIButton;
		buttonRefresh = Find("Button_Refresh") as UIButton;
		buttonResident = Find("Button_Resident") as UIButton;
		spriteTalk = Find("Sprite_Talk") as UISprite;
		spriteConsume = Find("consumeIcon") as UISprite;
		itemGrid = Find("ScrollViewContent") as UIGrid;
		labelTalk = Find("Label_Talk") as UILabel;
		consumeNum = Find("lblConsume") as UILabel;
		leftRefreshTimeLbl = Find("lblRefreshTimes") as UILabel;

		(Find("Label") as UILabel).text = LS.Str("common_refresh");
		(Find("Label_Title") as UILabel).text = LS.Str("vipshop_relic_title");
		(Find("Label_resident") as UILabel).text = LS.Str("vipshop_relic_resident");
		(Find("Label_Refresh") as UILabel).text = LS.Str("vipshop_relic_refresh_times");

    // The prefab is only a template for NGUITools.AddChild, so it is hidden and each clone is
    // activated individually.
    itemPrefab.SetActive(false);

		// Resident and refresh start unavailable, with the collider off so clicks are ignored,
		// until UpadteShopState has seen real shop data.
		buttonResident.gameObject.SetActive(false);
		buttonRefresh.SetState(UIButtonColor.State.Disabled, true);
		buttonRefresh.GetComponent<BoxCollider>().enabled = false;
		UIEventListener.Get(buttonClose.gameObject).onClick = OnButtonClose;
    UIEventListener.Get(buttonRefresh.gameObject).onClick = OnButtonRefresh;
    UIEventListener.Get(buttonResident.gameObject).onClick = OnButtonResident;
    UIEventListener.Get(textureStorer.gameObject).onClick = OnPersonTalk;

		// Four of these events lead to a full rebuild through ShowShopInfo, while a purchase only
		// rewrites the existing rows through UpdateShopBuy.
		Messenger.AddListener(VipShopEvent.VIP_SHOP_INFO_UPDATE_EVENT.ToString(), ShowShopInfo);
    Messenger.AddListener(VipShopEvent.VIP_SHOP_ITEM_BUY_EVENT.ToString(), UpdateShopBuy);
    Messenger.AddListener(VipShopEvent.VIP_SHOP_RESIDENT_EVENT.ToString(), ShowShopInfo);
    Messenger.AddListener(VipShopEvent.VIP_SHOP_REFRESH_EVENT.ToString(), ShowShopInfo);
    Messenger.AddListener(VipShopEvent.VIP_SHOP_REFRESH_NUM_EVENT.ToString(), ShowShopInfo);
    // This event carries three arguments: the item index, the item model id and the consume id.
    Messenger.AddListener(VipShopEvent.VIP_SHOP_BUY_SHOW_EVENT.ToString(), new Callback1(ShowBuyPanel));
    return;
	}

	protected override void Dispose()
	{
		base.Dispose();
    Messenger.RemoveListener(VipShopEvent.VIP_SHOP_INFO_UPDATE_EVENT.ToString(), ShowShopInfo);
    Messenger.RemoveListener(VipShopEvent.VIP_SHOP_ITEM_BUY_EVENT.ToString(), UpdateShopBuy);
    Messenger.RemoveListener(VipShopEvent.VIP_SHOP_RESIDENT_EVENT.ToString(), ShowShopInfo);
    Messenger.RemoveListener(VipShopEvent.VIP_SHOP_REFRESH_EVENT.ToString(), ShowShopInfo);
    Messenger.RemoveListener(VipShopEvent.VIP_SHOP_REFRESH_NUM_EVENT.ToString(), ShowShopInfo);
    Messenger.RemoveListener(VipShopEvent.VIP_SHOP_BUY_SHOW_EVENT.ToString(), new Callback1(ShowBuyPanel));
    return;
	}

	private void OnButtonClose(GameObject go) {
    // Stops the sound started in OnEnable.
    AudioManager.Stop(AudioEnum.Audio_Open_VipSHop);
    Close();
      return;
  }

  private void OnButtonRefresh(GameObject obj)
  {
      // refreshTime is the number of refreshes already used, and the price is taken for the next
      // one; with no price entry the click does nothing.
      var refreshTime = GlobalData.VipShopManager.refreshTime;
      var consumData = GetConsumNum(refreshTime);
      if (consumData == null) return ;
      ApplicationGlobal.alert.Alert.ShowTwoButtonWin(string.Format(LS.Str("vipshop_relic_refresh_goods_hint"), consumData.consume_diamond), () =>
      {
          if (consumData.consume_diamond > 0)
          {
              var role_diamond = GlobalData.PlayerVo.diamond;
              // The balance is checked locally before any refresh request is sent.
              var isDiamond = role_diamond >= consumData.consume_diamond;
              if (isDiamond)
              {
                  VipShopModel.Instance.CG_VIP_SHOP_REFRESH();
              }
              else
              {
                  // Not enough diamonds leads to a second prompt, which opens the recharge shop
                  // only if recharge is enabled.
                  ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("file_cs_StoreModule_0"), () =>
                  {
                      if (!GameCommonValue.OpenRecharge)
                      {
                          ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
                          return;
                      }
                      WindowStack.Instance.OpenWindow(WindowResId.ShopPanel, this, true);
                  }, LS.Str("queren_15"));
              }
          }
      }, LS.Str("queren_02"));
  }



  /// <summary>
  /// Maps the used refresh count to the price of the next refresh; the price stays capped at entry
  /// 20. Example: 3 used reads key 4, while 20 or 25 both read key 20. Below 20, a missing key
  /// returns null, so callers treat null as no price.
  /// </summary>
  private ConsumeStruct GetConsumNum(byte refershTimes)
  {
      Dictionary<int, VipShopRefersh> refershList = GlobalData.VipShopManager.VipShopRefershDic;
      VipShopRefersh refershModel;
      if (refershTimes >= 20)
      {
          refershModel = refershList[20];
      }
      else
      {
          if (!refershList.ContainsKey(refershTimes + 1))
              return null;
          refershModel = refershList[refershTimes + 1];
      }
      return GlobalData.ConsumeDataMng.GetConsumeById(refershModel.consume_id);
  }

  private void OnButtonResident(GameObject obj)
  {
      // Callers receive null for a missing entry, and in that case the click does nothing.
      var model = GlobalData.ConsumeDataMng.GetConsumeById(buttonConsumeId);
      if (model == null) return;
      ApplicationGlobal.alert.Alert.ShowTwoButtonWin(string.Format(LS.Str("vipshop_relic_consume_diamond"), model.consume_diamond), () =>
      {
          var role_diamond = GlobalData.PlayerVo.diamond;
          var isDiamond = role_diamond >= model.consume_diamond;
          if (isDiamond)
          {
              VipShopModel.Instance.CG_VIP_SHOP_RESIDENT();
          }
          else
          {
              ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("file_cs_StoreModule_0"), () =>
              {
                  if (!GameCommonValue.OpenRecharge)
                  {
                      ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
                      return;
                  }
                  WindowStack.Instance.OpenWindow(WindowResId.ShopPanel, this, true);
              }, LS.Str("queren_15"));
          }
      }, LS.Str("queren_17"));
  }

  private void ShowShopInfo()
  {
      // Unity cannot start a coroutine on an inactive object, so events that arrive while the
      // window is hidden are dropped; OnEnable requests fresh data anyway.
      if (!gameObject.activeInHierarchy)
        return;
      StartCoroutine(UpdateShopList());
      return;
  }

  /// <summary>
  /// All the work runs before the single yield, so the rebuild finishes in the frame it starts.
  /// </summary>
  private IEnumerator UpdateShopList()
  {
      UpadteShopState();
      if (shopList == null)
      {
        shopList = new Dictionary<int, VipShopItemControl>();
        listShopItem = new List<GameObject>();
      }
      else
      {
        // DestroyImmediate, unlike Destroy, removes the old rows at once, so they are gone before
        // the new children are added and the grid is repositioned.
        for (var i = 0; i < listShopItem.Count; i++)
        {
          GameObject tmgo = listShopItem[i];
          tmgo.transform.parent = null;
          DestroyImmediate(tmgo);
        }
        shopList.Clear();
        listShopItem.Clear();
      }
      Dictionary<int, VipShopItem> ListDic = GlobalData.VipShopManager.VipShopItemDic;
      // Reads ListDic[i] for i from 0 to Count-1, so the item keys must be exactly 0 to Count-1,
      // or the lookup throws.
      for (var i = 0; i < ListDic.Count; i++) {
          GameObject item_go = null;
          item_go = NGUITools.AddChild(itemGrid.gameObject, itemPrefab);
          item_go.SetActive(true);
          VipShopItemControl ItemVo = NGUITools.AddMissingComponent<VipShopItemControl>(item_go);
          // The scroll container is shown only for more than six items; with no items this line
          // never runs, and the container keeps its previous state.
          container.SetActive(ListDic.Count > 6);
          ItemVo.UpdateItemData(ListDic[i]); 
          shopList.Add(i, ItemVo);
          listShopItem.Add(item_go);
      }
      // Lays out all the new children at once after the loop.
      itemGrid.Reposition();
      yield return null;
  }

  /// <summary>
  /// Syncs the controls with the manager flags. IsBuy equal to 1 hides the mask and whitens the
  /// consume icon, and resident equal to 1 hides the resident button. Refresh is enabled only when
  /// both IsBuy is 1 and refreshes remain. Example: IsBuy 1 with 0 refreshes left hides the mask
  /// but turns the icon black again and keeps refresh disabled.
  /// </summary>
  private void UpadteShopState()
  {
      var isBuy = GlobalData.VipShopManager.IsBuy;
      var resident = GlobalData.VipShopManager.resident;
      var leftRefreshTime = GlobalData.VipShopManager.leftRefreshTime;
      leftRefreshTimeLbl.text = string.Format(LS.Str("shop_refresh_times"), leftRefreshTime);
      // Each call first resets refresh to disabled, so only the check further down can enable it.
      buttonRefresh.SetState(UIButtonColor.State.Disabled, true);
      buttonRefresh.GetComponent<BoxCollider>().enabled = false;
      // With no price entry, the previous consume text stays on screen.
      SetConsumeTex();
      if (isBuy == 1)
      {
          maskObj.SetActive(false);
          spriteConsume.color = Color.white;
      }
      else
      {
          maskObj.SetActive(true);
          spriteConsume.color = Color.black;
      }
      if (resident == 1)
      {
          buttonResident.gameObject.SetActive(false);
      }
      else
      {
          buttonResident.gameObject.SetActive(true);
      }

      if (leftRefreshTime > 0 && isBuy == 1)
      {
          buttonRefresh.SetState(UIButtonColor.State.Normal, true);
		buttonRefresh.GetComponent<BoxCollider>().enabled = true;
      }
      else
      {
          spriteConsume.color = Color.black;
      }
  }

  private void SetConsumeTex()
  {
      var refershTimes = GlobalData.VipShopManager.refreshTime;
      ConsumeStruct model = GetConsumNum(refershTimes);
      if (model != null)
      {
          consumeNum.text = model.consume_diamond.ToString();
      }
  }

  /// <summary>
  /// Both branches show the bubble; only the hint text depends on IsBuy.
  /// </summary>
  private void OnPersonTalk(GameObject go) {
      var isBuy = GlobalData.VipShopManager.IsBuy;
      if (isBuy == 1) {
          spriteTalk.gameObject.SetActive(true);
          labelTalk.text = LS.Str("vipshop_relic_hint_1");
      } 
      else {
          spriteTalk.gameObject.SetActive(true);
          labelTalk.text = LS.Str("vipshop_relic_hint_2");
      }
      StartCoroutine(HideTalk());
      return;
  }

  private IEnumerator HideTalk() {
      // WaitForSeconds uses scaled time, so a changed Time.timeScale changes how long the bubble
      // stays.
      yield return new WaitForSeconds(3f);
      spriteTalk.gameObject.SetActive(false);
      labelTalk.text = string.Empty;
  }
   //重置商店道具
  private void UpdateShopBuy()
  {
      // Updates the existing rows without recreating them, so shopList must already have been
      // built by UpdateShopList.
      var enumerator = shopList.GetEnumerator();
      while (enumerator.MoveNext())
      {
          Dictionary<int, VipShopItem> ListDic = GlobalData.VipShopManager.VipShopItemDic;
          VipShopItemControl ItemVo = enumerator.Current.Value;
          // The key of each row in shopList is the same key it was built from in VipShopItemDic.
          ItemVo.UpdateItemData(ListDic[enumerator.Current.Key]);
      }
  }

  private void ShowBuyPanel(object index, object itemmodelId, object modelId)
  {
      // The arguments arrive boxed and must be ints, or these casts throw InvalidCastException.
      itemIndex = (int)index;
      consumeId = (int)modelId;
      var panel = (BuyItemPanel)WindowStack.Instance.OpenWindow(WindowResId.BuyItemPanel, this, false);
      if(panel == null)
          return;
      // BuyItemCallBack runs when the buy panel confirms, using the fields set above.
      panel.UpdateInfo((int)itemmodelId, 0, BuyItemCallBack);
      return;
  }

  private void BuyItemCallBack()
  {
      // Gold and diamond are checked in separate blocks, and each block with a positive price can
      // send its own buy request.
      var isBuy = false;
      ConsumeStruct consum = GlobalData.ConsumeDataMng.GetConsumeById(consumeId);
      if(consum == null)
          return;
      if (consum.consume_gold > 0)
      {
          var role_gold = GlobalData.PlayerVo.gold;
          isBuy = role_gold >= consum.consume_gold;
          if (isBuy)
          {
              VipShopModel.Instance.CG_VIP_SHOP_BUY(itemIndex);
          }
          else
          {
              // Not enough gold opens the gold window directly, with no confirmation prompt.
              WindowStack.Instance.OpenWindow(WindowResId.GoldenTouchPanel, this, true);
          }
      }
      if (consum.consume_diamond > 0)
      {
          var role_diamond = GlobalData.PlayerVo.diamond;
          isBuy = role_diamond >= consum.consume_diamond;
          if (isBuy)
          {
              VipShopModel.Instance.CG_VIP_SHOP_BUY(itemIndex);
          }
          else
          {
              ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("file_cs_StoreModule_0"), () =>
              {
                  if (!GameCommonValue.OpenRecharge)
                  {
                      ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
                      return;
                  }
                  WindowStack.Instance.OpenWindow(WindowResId.ShopPanel, this, true);
              }, LS.Str("queren_15"));
          }
      }
  }
}
