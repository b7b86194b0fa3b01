/*
 * Drives the shop-side models through NetService against a loopback StandIn server and checks the
 * GlobalData stores that the replies fill. Each test calls Connect, which points NetService at
 * NetClient, loads the tables and runs the models' Init once per process. Connect then starts a
 * fresh StandIn on a free port and connects to it. A test replaces the GlobalData store it reads,
 * listens through Heard or Messenger, sends a request, waits for the reply's event and checks the
 * store. Every test disconnects in a finally block, so a failed assertion still stops its StandIn
 * before the next test starts one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GameServer;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    /// <summary>
    /// The shops part's models (VIP levels, VIP shop, recharge shop and month card, gift packs,
    /// relic stores, the homestead's farm, buying gold with diamonds)
    /// through NetService against the server stand-in on loopback with the sample state; then the
    /// rules they rest on. They build once the core (ApplicationGlobal, ErrorInfo, SDKClass) is in.
    /// </summary>
    public class ShopsModelTests
    {
        /// <summary>
        /// Shared by all tests in the process. It is set before the loads run, so later tests skip
        /// them even if one of them threw.
        /// </summary>
        static bool modelsReady;

        /// <summary>
        /// What Launcher.Awake, GlobalData.ResetPlayer and GlobalModule.Initialize do for these jobs.
        /// </summary>
        static StandIn Connect()
        {
            // Runs on every call and before the once-only Inits, so anything the Inits register or
            // send through NetService already goes to NetClient.
            StandInLink.Wire();
            if (!modelsReady)
            {
                modelsReady = true;
                // Tables are loaded before the models' Init, which may read them.
                Tables.LoadAll();
                VipModel.Instance.Init();
                VipShopModel.Instance.Init();
                ShopModel.Instance.Init();
                RechargeGiftController.Instance.Init();
                StoreDataModel.Instance.Init();
                HouseModel.Instance.Init();
                GoldenTouchModel.Instance.Init();
            }
            // Each test gets a new StandIn with its default state, on a free port (port 0). The
            // client connects to its game port on loopback.
            StandIn server = StandInLink.Start();
            NetService.Connect("127.0.0.1", server.Game.Port);
            return server;
        }

        [Fact]
        public void VipLevelsListThePacksToTakeAndTakeOne()
        {
            StandIn server = Connect();
            // Three blank levels are put in place, so the reply can only pick entries from this
            // list. The test expects it to mark the first two as takeable.
            GlobalData.VipMng.Vips = Enumerable.Range(0, 3).Select(i => new VipVO()).ToList();
            // Starts empty, so the assertions see only what the replies put there.
            GlobalData.VipMng.CanGetRewardVips = new List<VipVO>();
            // Plain events are recorded by name and With<int> ones as name:argument, which is why
            // the receive is awaited as VIP_RECEIVE_GOODS:2.
            using (Heard heard = new Heard().Plain(RoleEvent.VIP_GOODS_LIST).With<int>(RoleEvent.VIP_RECEIVE_GOODS))
            {
                try
                {
                    VipModel.Instance.CG_VIP_GOODS_LIST();
                    Assert.True(heard.Wait(RoleEvent.VIP_GOODS_LIST.ToString()));
                    List<VipVO> vips = GlobalData.VipMng.Vips;
                    Assert.Equal(new[] { vips[0], vips[1] }, GlobalData.VipMng.CanGetRewardVips);

                    // Taking level 2 is expected to drop vips[1], so the argument is one above the
                    // list index: 2 leaves only vips[0].
                    VipModel.Instance.CG_VIP_RECEIVE_GOODS(2);
                    Assert.True(heard.Wait(RoleEvent.VIP_RECEIVE_GOODS + ":2"));
                    Assert.Equal(new[] { vips[0] }, GlobalData.VipMng.CanGetRewardVips);
                }
                finally
                {
                    // Sits in finally so a failed assertion still logs out and stops the server.
                    // Heard is disposed afterwards, when the using block ends.
                    StandInLink.Disconnect(server);
                }
            }
        }

        [Fact]
        public void VipShopListsBuysASlotAndRefreshes()
        {
            StandIn server = Connect();
            // A new manager, initialized, so no slots or counts from an earlier test remain.
            GlobalData.VipShopManager = new VipShopManager();
            GlobalData.VipShopManager.Initialize();
            using (Heard heard = new Heard().Plain(VipShopEvent.VIP_SHOP_INFO_UPDATE_EVENT, VipShopEvent.VIP_SHOP_ITEM_BUY_EVENT, VipShopEvent.VIP_SHOP_REFRESH_EVENT))
            {
                try
                {
                    VipShopModel.Instance.CG_VIP_SHOP_INFO();
                    Assert.True(heard.Wait(VipShopEvent.VIP_SHOP_INFO_UPDATE_EVENT.ToString()));
                    Dictionary<int, VipShopItem> items = GlobalData.VipShopManager.VipShopItemDic;
                    // Slots are keyed from 0: slot 0 holds item 1 and slot 1 holds item 2, and two
                    // refreshes are left.
                    Assert.Equal(new[] { 1, 2 }, new[] { items[0].ItemId, items[1].ItemId });
                    Assert.Equal(2, GlobalData.VipShopManager.leftRefreshTime);

                    // Buying slot 1 marks only that slot, so the states read 0 for slot 0 and 1
                    // for slot 1.
                    VipShopModel.Instance.CG_VIP_SHOP_BUY(1);
                    Assert.True(heard.Wait(VipShopEvent.VIP_SHOP_ITEM_BUY_EVENT.ToString()));
                    Assert.Equal(new[] { 0, 1 }, new[] { (int)items[0].state, (int)items[1].state });

                    // A refresh answers with a status only; the shop is asked for again.
                    heard.Events.Clear();
                    // The earlier INFO_UPDATE was cleared, so this wait can only end on the one
                    // sent after the refresh.
                    VipShopModel.Instance.CG_VIP_SHOP_REFRESH();
                    Assert.True(heard.Wait(VipShopEvent.VIP_SHOP_INFO_UPDATE_EVENT.ToString()));
                    Assert.Contains(VipShopEvent.VIP_SHOP_REFRESH_EVENT.ToString(), heard.Events);
                    // After the refresh the bought slot 1 is back to state 0. It is read through
                    // the manager again, not through items.
                    Assert.Equal(0, (int)GlobalData.VipShopManager.VipShopItemDic[1].state);
                }
                finally
                {
                    StandInLink.Disconnect(server);
                }
            }
        }

        [Fact]
        public void RechargeShopOpensAndTheMonthCardGivesItsDay()
        {
            StandIn server = Connect();
            // A fresh ShopData, so IsRequest starts false and this join brings the first goods
            // list.
            GlobalData.ShopData = new ShopData();
            using (Heard heard = new Heard().Plain(ShopEvent.ENTER_SHOP, ShopEvent.BUY_GOODS, ShopEvent.BuyMonthCardSuccess, ShopEvent.ReceiveMonthCardAward))
            {
                try
                {
                    ShopModel.Instance.CG_SHOP_JOIN();
                    Assert.True(heard.Wait(ShopEvent.ENTER_SHOP.ToString()));
                    // The first reply sets the recharge total to 420 and records goods 1 as bought
                    // once. Because it is the first list, it raises no BUY_GOODS.
                    Assert.True(GlobalData.ShopData.IsRequest);
                    Assert.Equal(420, GlobalData.ShopData.RechargeDiamond);
                    Assert.Equal(1, GlobalData.ShopData.GetBuyGoodsCount(1));

                    ShopModel.Instance.CG_GET_MONTH_CARD_INFO();
                    Assert.True(heard.Wait(ShopEvent.BuyMonthCardSuccess.ToString()));
                    // The month card reads can-receive 1, 20 days left and 100 diamonds a day.
                    // Receiving then sets the flag to 0.
                    Assert.Equal(new[] { 1, 20, 100 }, new[] { (int)GlobalData.ShopData.isCanReceive, GlobalData.ShopData.leftDay, GlobalData.ShopData.canReceiveDiamond });
                    ShopModel.Instance.CG_RECEIVE_MONTH_CARD_REWARD();
                    Assert.True(heard.Wait(ShopEvent.ReceiveMonthCardAward.ToString()));
                    Assert.Equal(0, (int)GlobalData.ShopData.isCanReceive);
                    Assert.DoesNotContain(ShopEvent.BUY_GOODS.ToString(), heard.Events);
                }
                finally
                {
                    StandInLink.Disconnect(server);
                }
            }
        }

        /// <summary>
        /// A goods list after the first one tells of a paid recharge only when the total rose.
        /// </summary>
        [Fact]
        public void ARechargeIsToldOnlyWhenTheTotalRises()
        {
            StandIn server = Connect();
            GlobalData.ShopData = new ShopData();
            using (Heard heard = new Heard().Plain(ShopEvent.ENTER_SHOP, ShopEvent.BUY_GOODS, ShopEvent.RechargeSuccess))
            {
                try
                {
                    ShopModel.Instance.CG_SHOP_JOIN();
                    Assert.True(heard.Wait(ShopEvent.ENTER_SHOP.ToString()));
                    heard.Events.Clear();
                    // A second join with the same total of 420 is not a rise, so it raises no
                    // BUY_GOODS.
                    ShopModel.Instance.CG_SHOP_JOIN();
                    Assert.True(heard.Wait(ShopEvent.ENTER_SHOP.ToString()));
                    Assert.DoesNotContain(ShopEvent.BUY_GOODS.ToString(), heard.Events);

                    // The total before a recharge of 60 diamonds.
                    GlobalData.ShopData.RechargeDiamond = 60;
                    heard.Events.Clear();
                    // The stored total is now 60 and the reply brings 420, which is a rise.
                    // BUY_GOODS and RechargeSuccess are raised, and the total goes back to 420.
                    ShopModel.Instance.CG_SHOP_JOIN();
                    Assert.True(heard.Wait(ShopEvent.BUY_GOODS.ToString()));
                    Assert.Contains(ShopEvent.RechargeSuccess.ToString(), heard.Events);
                    Assert.Equal(420, GlobalData.ShopData.RechargeDiamond);
                }
                finally
                {
                    StandInLink.Disconnect(server);
                }
            }
        }

        /// <summary>
        /// The gift packs come and a buy goes to the SDK, which answers unpaid: no diamonds come.
        /// </summary>
        [Fact]
        public void GiftPacksListAndABuyStaysUnpaid()
        {
            StandIn server = Connect();
            GlobalData.ShopData = new ShopData();
            // Initialize on a new ShopData leaves RechargeDiamond at 0, and the end of the test
            // checks it is still 0.
            GlobalData.ShopData.Initialize();
            listRechargeGift[] gifts = null;
            // The gift list comes as a Messenger event carrying the array, not through Heard, so a
            // local variable captures it.
            Callback<listRechargeGift[]> onGifts = g => gifts = g;
            Messenger.AddListener<listRechargeGift[]>("recharge_gift_get", onGifts);
            using (Heard heard = new Heard().Plain(ShopEvent.BUY_GOODS))
            {
                try
                {
                    RechargeGiftController.Instance.CG_GET_RECHARGE_GIFTS();
                    // Waits up to 15 for the array to arrive; gifts 1 and 2 are expected.
                    Assert.True(EngineLoop.Run(() => gifts != null, 15));
                    Assert.Equal(new[] { 1, 2 }, gifts.Select(g => g.giftId));

                    // Read before the buy, so the check can show the unpaid SDK answer leaves the
                    // diamonds as they were.
                    int diamonds = GlobalData.PlayerVo.diamond;
                    RechargeGiftController.Instance.CG_BUY_RECHARGE_GIFT(1);
                    // The condition is never true, so this only runs the loop for 1, giving any
                    // late reply time to arrive before the checks.
                    EngineLoop.Run(() => false, 1);
                    Assert.Empty(heard.Events);
                    Assert.Equal(diamonds, GlobalData.PlayerVo.diamond);
                    Assert.Equal(0, GlobalData.ShopData.RechargeDiamond);
                }
                finally
                {
                    // Messenger is static, so the listener must be removed here or it would
                    // outlive the test.
                    Messenger.RemoveListener<listRechargeGift[]>("recharge_gift_get", onGifts);
                    StandInLink.Disconnect(server);
                }
            }
        }
        [Fact]
        public void RelicStoreListsBuysASlotAndRefreshes()
        {
            StandIn server = Connect();
            GlobalData.StoresBaseVO = new StoreBaseVO();
            // Both store events carry the store type and are recorded as name:1 for store 1.
            using (Heard heard = new Heard().With<int>(StoreEvent.GET_GOODS, StoreEvent.se_GC_STORE_BUY_GOODS))
            {
                try
                {
                    // FOOT_STORE is sent as a short. The events and GetStore then use 1 for it, as
                    // the next test uses directly.
                    StoreDataModel.Instance.CG_STORE_GET_GOODS((short)StoreBaseVO.StoreType.FOOT_STORE);
                    Assert.True(heard.Wait(StoreEvent.GET_GOODS + ":1"));
                    StoreVO store = GlobalData.StoresBaseVO.GetStore(1);
                    Assert.Equal(new[] { 1, 2 }, store.StoreGoods.Select(g => g.goodsId));
                    // Two refreshes are left before any refresh is used.
                    Assert.Equal(2, store.Times);

                    // Goods 2 sits in slot 1, so slot 1 is marked bought and slot 0 is not.
                    StoreDataModel.Instance.CG_STORE_BUY_GOODS(1, 2, 1);
                    Assert.True(heard.Wait(StoreEvent.se_GC_STORE_BUY_GOODS + ":1"));
                    Assert.Equal(new[] { 0, 1 }, store.StoreGoods.Select(g => (int)g.isBuy));

                    // Cleared so the wait below cannot end on the GET_GOODS heard after the first
                    // list.
                    heard.Events.Clear();
                    StoreDataModel.Instance.CG_STORE_REFRESH_GOODS(1);
                    Assert.True(heard.Wait(StoreEvent.GET_GOODS + ":1"));
                    // The refresh is expected to bring the goods in the other order, clear both
                    // buy marks and use one refresh, leaving 1.
                    Assert.Equal(new[] { 2, 1 }, store.StoreGoods.Select(g => g.goodsId));
                    Assert.Equal(new[] { 0, 0 }, store.StoreGoods.Select(g => (int)g.isBuy));
                    Assert.Equal(1, store.Times);
                }
                finally
                {
                    StandInLink.Disconnect(server);
                }
            }
        }

        /// <summary>
        /// A buy reply marks the slot asked for only when it still holds the goods bought.
        /// </summary>
        [Fact]
        public void ABuyMarksOnlyTheSlotThatHoldsTheGoods()
        {
            StandIn server = Connect();
            GlobalData.StoresBaseVO = new StoreBaseVO();
            using (Heard heard = new Heard().With<int>(StoreEvent.GET_GOODS, StoreEvent.se_GC_STORE_BUY_GOODS))
            {
                try
                {
                    StoreDataModel.Instance.CG_STORE_GET_GOODS(1);
                    Assert.True(heard.Wait(StoreEvent.GET_GOODS + ":1"));
                    // Goods 1 sits in slot 0, not in slot 1.
                    StoreDataModel.Instance.CG_STORE_BUY_GOODS(1, 1, 1);
                    // Slot 1 holds goods 2, not goods 1, so the reply marks nothing and both slots
                    // stay 0.
                    Assert.True(heard.Wait(StoreEvent.se_GC_STORE_BUY_GOODS + ":1"));
                    Assert.Equal(new[] { 0, 0 }, GlobalData.StoresBaseVO.GetStore(1).StoreGoods.Select(g => (int)g.isBuy));
                }
                finally
                {
                    StandInLink.Disconnect(server);
                }
            }
        }

        [Fact]
        public void FarmPlantsTwoSeedsAndHarvestsARipeOne()
        {
            StandIn server = Connect();
            // Fresh managers and a fresh HouseVO, so grounds and plants start from this test's
            // farm reply. OutputDataMng is only initialized again, not replaced.
            GlobalData.ConsumeDataMng = new ConsumDataManager();
            GlobalData.ConsumeDataMng.Initialize();
            GlobalData.OutputDataMng.Initialize();
            GlobalData.HouseDataMng = new HouseDataManger();
            GlobalData.HouseDataMng.Initialize();
            GlobalData.HouseVO = new Civil.Data.House.HouseVO();
            GlobalData.HouseVO.Initialize();
            int lands = 0;
            // Counts netAllLandInfo events: 1 after the farm info, then one more for each plant.
            Callback onLands = () => lands++;
            Messenger.AddListener(HouseEvent.netAllLandInfo, onLands);
            try
            {
                HouseModel.Instance.CG_GET_FARM_INFO();
                Assert.True(EngineLoop.Run(() => lands == 1, 15));
                // In the farm reply, ground 2 is open and ground 3 is not.
                Assert.Equal(Civil.Data.House.HouseGroudState.Open, GlobalData.HouseVO.GetHouseGround(2).state);
                Assert.Equal(Civil.Data.House.HouseGroudState.UnOpen, GlobalData.HouseVO.GetHouseGround(3).state);

                // Plots are numbered from 1 for the server.
                HouseModel.Instance.CG_PLANT_SEED(1, 30001);
                // Plots 1 and 2 become grounds 0 and 1. Both plants are sent without waiting in
                // between, so the count must reach 3.
                HouseModel.Instance.CG_PLANT_SEED(2, 30002);
                Assert.True(EngineLoop.Run(() => lands == 3, 15));
                Assert.Equal(new[] { 30001, 30002 }, new[] { GlobalData.HouseVO.GetHouseGround(0).plantVO.plantId, GlobalData.HouseVO.GetHouseGround(1).plantVO.plantId });
                // The second seed's grow time is 120. CanGetPlant being true means at least one
                // plant is ready to harvest.
                Assert.Equal(120, GlobalData.HouseVO.GetHouseGround(1).plantVO.totalGrowTime);
                Assert.True(GlobalData.HouseVO.CanGetPlant());

                HouseModel.Instance.CG_CG_RECEIVE_PLANT(1);
                // Harvesting plot 1 empties ground 0, which goes back to Open, while ground 1
                // keeps its plant.
                Assert.True(EngineLoop.Run(() => GlobalData.HouseVO.GetHouseGround(0).plantVO == null, 15));
                Assert.Equal(Civil.Data.House.HouseGroudState.Open, GlobalData.HouseVO.GetHouseGround(0).state);
                Assert.Equal(Civil.Data.House.HouseGroudState.Planted, GlobalData.HouseVO.GetHouseGround(1).state);
            }
            finally
            {
                Messenger.RemoveListener(HouseEvent.netAllLandInfo, onLands);
                StandInLink.Disconnect(server);
            }
        }
        [Fact]
        public void GoldIsBoughtWithDiamondsTwice()
        {
            StandIn server = Connect();
            // A new manager, so counts and touches start from this test's reply.
            GlobalData.GoldenTouchMng = new Civil.Data.GoldenTouch.GoldenTouchManager();
            GlobalData.GoldenTouchMng.Initialize();
            using (Heard heard = new Heard().Plain(GoldenTouchEvent.GOLDENTOUCH_MAIN, GoldenTouchEvent.GOLDENTOUCH_USE))
            {
                try
                {
                    GoldenTouchModel.Instance.CG_GOLDENTOUCH_MAIN();
                    Assert.True(heard.Wait(GoldenTouchEvent.GOLDENTOUCH_MAIN.ToString()));
                    // The main reply gives 5 in all, 2 left and 3 used.
                    Assert.Equal(new[] { 5, 2, 3 }, new[] { GlobalData.GoldenTouchMng.TotalCount, GlobalData.GoldenTouchMng.RemainingCount, GlobalData.GoldenTouchMng.UsedCount });

                    // Both uses are sent before any wait. The wait then counts two GOLDENTOUCH_USE
                    // entries, since Heard keeps every event in a list.
                    GoldenTouchModel.Instance.CG_GOLDENTOUCH_USE(1);
                    GoldenTouchModel.Instance.CG_GOLDENTOUCH_USE(1);
                    Assert.True(EngineLoop.Run(() => heard.Events.Count(e => e == GoldenTouchEvent.GOLDENTOUCH_USE.ToString()) == 2, 15));
                    Assert.Equal(1, GlobalData.GoldenTouchMng.RemainingCount);
                    // Each use is expected to give 12800 gold, and the second one a multiple of 2.
                    Assert.Equal(new[] { 12800, 12800 }, GlobalData.GoldenTouchMng.Touches.Select(t => t.Gold));
                    Assert.Equal(2, GlobalData.GoldenTouchMng.Touches[1].Multiple);
                }
                finally
                {
                    StandInLink.Disconnect(server);
                }
            }
        }
    }
}
