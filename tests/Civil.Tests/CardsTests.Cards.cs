using System.Linq;
using System.Text.Json.Nodes;
using System.IO;
using System;
using Civil.Data.Card;
using GameServer;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    /// <summary>
    /// The card jobs: the collection (list, star, equip, compose, convert, advance) and the tavern
    /// (free and paid draws, the lucky-stone exchange), through CardModel and NetService.
    /// </summary>
    public partial class CardsTests
    {
        /// <summary>
        /// Each card-related manager is created and initialised in turn, and
        /// CardModel.Instance.Init runs last, after all of them are assigned to GlobalData.
        /// </summary>
        static partial void WireCards()
        {
            GlobalData.CommonValue = new CommonValue();
            GlobalData.CommonValue.Initialize();
            GlobalData.CardStarQualityMng = new CardStarQualityManager();
            GlobalData.CardStarQualityMng.Initialize();
            GlobalData.CardUpGradeMaterialDataMng = new CardUpGradeMaterialDataManager();
            GlobalData.CardUpGradeMaterialDataMng.Initialize();
            GlobalData.GoldsteinExchangeData = new GoldsteinExchangeDataManager();
            GlobalData.GoldsteinExchangeData.Initialize();
            CardModel.Instance.Init();
        }

        /// <summary>
        /// Fetches the card afresh on every call, so an assertion made after a reply reads the
        /// player's data as it stands at that moment.
        /// </summary>
        static CardVO Card(int id)
        {
            return GlobalData.PlayerVo.GetCardVoByModelId(id);
        }

        /// <summary>
        /// The caller's Heard must already listen for CARD_INFO, or this wait fails after the
        /// container and card-info requests have gone out.
        /// </summary>
        static void LoadCards(Heard heard)
        {
            NetService.Send(new C2023_CG_CONTAINER_1001());
            CardModel.Instance.CG_CARD_INFO();
            Assert.True(EngineLoop.Run(() => heard.Has(CardSystemEvent.CARD_INFO.ToString()), 15));
        }

        [Fact]
        public void CardsListRaiseAStarPutOnAPieceComposeConvertAndAdvance()
        {
            StandIn server = Connect();
            // Plain events are recorded by name alone. With<int> events also record their int
            // argument after a colon, which is why the waits below look for strings such as
            // CARD_MERGE_RESULT + ":1001".
            using (Heard heard = new Heard().Plain(CardSystemEvent.CARD_INFO, CardSystemEvent.CARD_CHECK_RED_POINT)
                .With<int>(CardSystemEvent.CARD_MERGE_RESULT, CardSystemEvent.CARD_ITEM_COMPOSE, CardSystemEvent.CARD_ADD_SOLDIER))
            {
                // These two events carry two values, so they are added by hand to the same event
                // list, as "equip:card:item" and "advance:card:quality", for the waits below to
                // match.
                Callback2 onEquip = (card, item) => heard.Events.Add("equip:" + card + ":" + item);
                Callback2 onAdvance = (card, quality) => heard.Events.Add("advance:" + card + ":" + quality);
                Messenger.AddListener(CardSystemEvent.CARD_UPDATE_EQUIP.ToString(), onEquip);
                Messenger.AddListener(CardSystemEvent.CARD_BEGINNER_STATUS.ToString(), onAdvance);
                try
                {
                    LoadCards(heard);
                    Assert.Equal(5, GlobalData.PlayerVo.GetCardsList().Count);
                    // Owned with shards for a star, owned and short, made from its shards, not had.
                    Assert.Equal(new[] { 3, 2, 1, 0 }, new[] { 1001, 1002, 1003, 2002 }.Select(id => Card(id).State()));
                    Assert.Equal("Pikeman", Card(1001).FixedData.Name);

                    // Raising 1001's star is awaited through the merge result that carries 1001;
                    // afterwards the card is at star 2 with a RisingStarNum of 30.
                    CardModel.Instance.CG_CARD_STAR_LEVEL(1001);
                    Assert.True(EngineLoop.Run(() => heard.Has(CardSystemEvent.CARD_MERGE_RESULT + ":1001"), 15));
                    Assert.Equal(new[] { 2, 30 }, new[] { (int)Card(1001).CardStar, Card(1001).RisingStarNum });

                    // The last argument is the slot index, and EquipList[0] is where the item is
                    // then expected.
                    CardModel.Instance.CG_CARD_EQUIP(1001, 31001, 0);
                    Assert.True(EngineLoop.Run(() => heard.Has("equip:1001:31001"), 15));
                    Assert.Equal(31001, Card(1001).EquipList[0]);

                    CardModel.Instance.CG_CARD_ITEM_COMPOSE(31003);
                    Assert.True(EngineLoop.Run(() => heard.Has(CardSystemEvent.CARD_ITEM_COMPOSE + ":31003"), 15));

                    // 1003 is the card made from its shards but not owned; converting it raises
                    // CARD_ADD_SOLDIER with its id and sets CardAcquire to 1.
                    CardModel.Instance.CG_CARD_CONVERT(1003);
                    Assert.True(EngineLoop.Run(() => heard.Has(CardSystemEvent.CARD_ADD_SOLDIER + ":1003"), 15));
                    Assert.Equal(1, Card(1003).CardAcquire);

                    // Advancing moves 1001 from quality 1 to 2: CardQuality becomes 2,
                    // CardlastQuality keeps the old 1, and the event reports "advance:1001:2".
                    CardModel.Instance.CG_CARD_BEGINNER(1001);
                    Assert.True(EngineLoop.Run(() => heard.Has("advance:1001:2"), 15));
                    Assert.Equal(new[] { 2, 1 }, new[] { (int)Card(1001).CardQuality, Card(1001).CardlastQuality });
                }
                finally
                {
                    // The hand-added Messenger listeners are removed here even when an assertion
                    // above fails, so they don't outlive this test and record into its list during
                    // later ones.
                    Messenger.RemoveListener(CardSystemEvent.CARD_UPDATE_EQUIP.ToString(), onEquip);
                    Messenger.RemoveListener(CardSystemEvent.CARD_BEGINNER_STATUS.ToString(), onAdvance);
                    StandInLink.Disconnect(server);
                }
            }
        }

        [Fact]
        public void TavernDrawsOnceFreeThenPaysAndLuckyStonesBuyShards()
        {
            StandIn server = Connect();
            int drawn = 0;
            // Each CARD_DEAL reply adds the length of its cardAddList, so drawn totals cards over
            // both deals; the waits below expect 1 after the first draw and 2 after the second.
            Callback<C2020_GC_PUB_DRINK> onDraw = reply => drawn += reply.cardAddList.Length;
            Messenger.AddListener<C2020_GC_PUB_DRINK>(CardSystemEvent.CARD_DEAL.ToString(), onDraw);
            // The cup count a panel refreshed by the exchange event reads.
            int cupAtExchange = -1;
            // The cup count is read inside the handler, when the event is raised, so the later
            // check that it is 20 shows the cup was already updated before CARD_LUCK_EXCHARGE
            // fired.
            Callback onExchange = () => cupAtExchange = GlobalData.PlayerVo.cup;
            Messenger.AddListener(CardSystemEvent.CARD_LUCK_EXCHARGE.ToString(), onExchange);
            using (Heard heard = new Heard().Plain(CardSystemEvent.CARD_INFO, CardSystemEvent.CARD_FREE_DEAL, CardSystemEvent.CARD_LUCK_EXCHARGE))
            {
                try
                {
                    LoadCards(heard);
                    CardModel.Instance.CG_CARD_FREE_DEAL();
                    Assert.True(EngineLoop.Run(() => heard.Has(CardSystemEvent.CARD_FREE_DEAL.ToString()), 15));
                    // After the free-deal query the player has DiamondCount 1, DiamondTime 0 and
                    // 120 cups.
                    Assert.Equal(new long[] { 1, 0, 120 }, new long[] { GlobalData.PlayerVo.DiamondCount, GlobalData.PlayerVo.DiamondTime, GlobalData.PlayerVo.cup });

                    // The free diamond draw, as CardBagPanel sends it while a free draw is left.
                    heard.Events.Clear();
                    CardModel.Instance.CG_CARD_DEAL(1, 1);
                    // Both the draw and a refreshed CARD_FREE_DEAL are awaited; the events were
                    // cleared just before, so the free-deal event from the first query can't meet
                    // this wait.
                    Assert.True(EngineLoop.Run(() => drawn == 1 && heard.Has(CardSystemEvent.CARD_FREE_DEAL.ToString()), 15));
                    Assert.False(Card(1002).IsNew);
                    Assert.Equal(new long[] { 0, 86400000 }, new long[] { GlobalData.PlayerVo.DiamondCount, GlobalData.PlayerVo.DiamondTime });

                    // With the free draw spent, the second argument is 0, and only the draw count
                    // is awaited.
                    CardModel.Instance.CG_CARD_DEAL(1, 0);
                    Assert.True(EngineLoop.Run(() => drawn == 2, 15));

                    // The exchange lists 1003 and then 2002; the exchange below takes the cups
                    // from 120 to 20, so 100 are spent.
                    Assert.Equal(new[] { 1003, 2002 }, GlobalData.GoldsteinExchangeData.goodsDatas.Select(g => g.cardId));
                    CardModel.Instance.CG_LUCK_EXCHARGE(1);
                    Assert.True(EngineLoop.Run(() => heard.Has(CardSystemEvent.CARD_LUCK_EXCHARGE.ToString()), 15));
                    Assert.Equal(20, GlobalData.PlayerVo.cup);
                    Assert.Equal(20, cupAtExchange);
                }
                finally
                {
                    Messenger.RemoveListener<C2020_GC_PUB_DRINK>(CardSystemEvent.CARD_DEAL.ToString(), onDraw);
                    Messenger.RemoveListener(CardSystemEvent.CARD_LUCK_EXCHARGE.ToString(), onExchange);
                    StandInLink.Disconnect(server);
                }
            }
        }

        [Fact]
        public void ARefusedStarOrPieceAnswersZeroAndChangesNoCard()
        {
            JsonNode state = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "state.json")));
            state["replies"]["C2007_GC_CARD_STAR_LEVEL"]["status"] = 9;
            state["replies"]["C2007_GC_CARD_EQUIP"]["status"] = 9;
            StandIn server = Connect(state.ToJsonString());
            // The tooltip layer, as ApplicationGlobal.EnterGameBefore builds it.
            ApplicationGlobal.tooltip = WindowLayer.Builder<TooltipPanel>("UI/Tooltip/TooltipPanel", WindowLayerDefinition.TOOLTIP);
            ApplicationGlobal.tooltip.Initialize();
            using (Heard heard = new Heard().Plain(CardSystemEvent.CARD_INFO).With<int>(CardSystemEvent.CARD_MERGE_RESULT))
            {
                Callback2 onEquip = (card, item) => heard.Events.Add("equip:" + card + ":" + item);
                Messenger.AddListener(CardSystemEvent.CARD_UPDATE_EQUIP.ToString(), onEquip);
                try
                {
                    LoadCards(heard);
                    CardModel.Instance.CG_CARD_STAR_LEVEL(1001);
                    CardModel.Instance.CG_CARD_EQUIP(1001, 31001, 0);
                    // Both requests go out before either reply arrives; the refusals come back as
                    // a merge result of 0 and an equip event of 0 and 0, and both must be heard.
                    Assert.True(EngineLoop.Run(() => heard.Has(CardSystemEvent.CARD_MERGE_RESULT + ":0") && heard.Has("equip:0:0"), 15));
                    // The refusal also writes its message into the tooltip layer built above, and
                    // the test reads that message from the label.
                    Assert.Equal("Not enough materials.", ApplicationGlobal.tooltip.transform.Find("ErrorMessageTooltip/Background/Label").GetComponent<UILabel>().text);
                    // Star 1 and an empty slot 0 are the values loaded at the start, so the
                    // refused replies changed neither.
                    Assert.Equal(1, (int)Card(1001).CardStar);
                    Assert.Equal(0, Card(1001).EquipList[0]);
                }
                finally
                {
                    Messenger.RemoveListener(CardSystemEvent.CARD_UPDATE_EQUIP.ToString(), onEquip);
                    // The tooltip is held in a global, so it is destroyed and nulled to keep the
                    // next test from finding this one's layer.
                    UnityEngine.Object.Destroy(ApplicationGlobal.tooltip.gameObject);
                    ApplicationGlobal.tooltip = null;
                    StandInLink.Disconnect(server);
                }
            }
        }

        [Fact]
        public void ACardsStarRisesFromItsPanelAndAShortCardShowsWhatItLacks()
        {
            StandIn server = Connect();
            ApplicationGlobal.tooltip = WindowLayer.Builder<TooltipPanel>("UI/Tooltip/TooltipPanel", WindowLayerDefinition.TOOLTIP);
            ApplicationGlobal.tooltip.Initialize();
            using (Heard heard = new Heard().Plain(CardSystemEvent.CARD_INFO))
            {
                try
                {
                    LoadCards(heard);
                    // Ten frames let the collection build its tiles before they are looked up by
                    // name.
                    Transform collection = WindowStack.Instance.OpenWindow(WindowResId.CardPanel).transform;
                    EngineLoop.RunFrames(10);
                    // The owned tiles are named after their cards.
                    Assert.True(UICamera.Click(collection.Find("panelTroop/OwnCardGrid/1001").gameObject));
                    EngineLoop.RunFrames(5);
                    Transform panel = WindowStack.Instance.GetWindow(WindowResId.CardPropertyPanel).transform;
                    // 1001 has shards enough for a star, so the level-up button takes the click
                    // and opens CardUpStartPanel, and the star goes from 1 to 2.
                    Assert.True(UICamera.Click(panel.Find("Button_Panel_CardPre_Levelup").gameObject));
                    Assert.True(EngineLoop.Run(() => WindowStack.Instance.GetWindow(WindowResId.CardUpStartPanel) != null, 15));
                    Assert.Equal(2, (int)Card(1001).CardStar);

                    // 1002 lacks shards: the panel shows how many of how many, and the button takes no touch.
                    WindowStack.Instance.CloseWindow(WindowResId.CardUpStartPanel);
                    // Both windows are closed and two frames run, so the next click lands on the
                    // collection grid and a fresh CardPropertyPanel is fetched.
                    WindowStack.Instance.CloseWindow(WindowResId.CardPropertyPanel);
                    EngineLoop.RunFrames(2);
                    Assert.True(UICamera.Click(collection.Find("panelTroop/OwnCardGrid/1002").gameObject));
                    EngineLoop.RunFrames(5);
                    panel = WindowStack.Instance.GetWindow(WindowResId.CardPropertyPanel).transform;
                    // The consume label ends in "/" and the card's RisingStarNum, which is the
                    // second number of the "how many of how many" pair.
                    Assert.EndsWith("/" + Card(1002).RisingStarNum, panel.Find("Label_Panel_CardPre_Consume").GetComponent<UILabel>().text);
                    // Click returns false because the button takes no touch, and the star stays at
                    // 1.
                    Assert.False(UICamera.Click(panel.Find("Button_Panel_CardPre_Levelup").gameObject));
                    Assert.Equal(1, (int)Card(1002).CardStar);
                }
                finally
                {
                    WindowStack.Instance.CloseWindow(WindowResId.CardPanel);
                    UnityEngine.Object.Destroy(ApplicationGlobal.tooltip.gameObject);
                    ApplicationGlobal.tooltip = null;
                    StandInLink.Disconnect(server);
                }
            }
        }

        [Fact]
        public void TheTavernSaysNoDiamondFreeDrawIsLeftOnceItIsUsed()
        {
            StandIn server = Connect();
            ApplicationGlobal.tooltip = WindowLayer.Builder<TooltipPanel>("UI/Tooltip/TooltipPanel", WindowLayerDefinition.TOOLTIP);
            ApplicationGlobal.tooltip.Initialize();
            using (Heard heard = new Heard().Plain(CardSystemEvent.CARD_INFO, CardSystemEvent.CARD_FREE_DEAL))
            {
                try
                {
                    LoadCards(heard);
                    Transform tavern = WindowStack.Instance.OpenWindow(WindowResId.CardBagPanel).transform;
                    // Opening the tavern makes its own free-deal query, so that event is awaited
                    // before the label is read.
                    Assert.True(EngineLoop.Run(() => heard.Has(CardSystemEvent.CARD_FREE_DEAL.ToString()), 15));
                    UILabel free = tavern.Find("lblDiamondFree").GetComponent<UILabel>();
                    // The label is compared with the localized format string filled in with 1 and
                    // 1, not with a literal, so the check follows the language table.
                    Assert.Equal(string.Format(LS.Str("file_cs_NewCardBagModule_7"), 1, 1), free.text);

                    // The day's free diamond draw is used: none is left.
                    heard.Events.Clear();
                    CardModel.Instance.CG_CARD_DEAL(1, 1);
                    Assert.True(EngineLoop.Run(() => heard.Has(CardSystemEvent.CARD_FREE_DEAL.ToString()), 15));
                    // Two more frames let the panel redraw the label after the event.
                    EngineLoop.RunFrames(2);
                    Assert.Equal(LS.Str("file_cs_NewCardBagModule_10"), free.text);
                }
                finally
                {
                    WindowStack.Instance.CloseWindow(WindowResId.CardBagPanel);
                    UnityEngine.Object.Destroy(ApplicationGlobal.tooltip.gameObject);
                    ApplicationGlobal.tooltip = null;
                    StandInLink.Disconnect(server);
                }
            }
        }
    }
}
