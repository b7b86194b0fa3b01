using System.Linq;
using Civil.Data.Strategos;
using GameServer;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    /// <summary>
    /// The gang's mercenaries in a battle lineup: a city's siege opens the lineup with them on offer
    /// and renting one puts it in the lineup; the ladder's lineup offers none.
    /// </summary>
    public partial class GangJobsTests
    {
        static GameObject Child(Component panel, string path)
        {
            return panel.transform.Find(path).gameObject;
        }

        [Fact]
        public void ASiegesLineupRentsAGangMercenaryButTheLaddersOffersNone()
        {
            // The server answers a lineup holding a hired card with its hire id in place of a model id.
            StandIn server = Connect(InAGang("{ \"C2008_GC_EMBATTLE_UPDATE\": { \"cardModelIdList\": [ { \"id\": 7, \"cardModelId\": 0 } ] } }"));
            // What the login (GlobalData.ResetPlayer, the models' Init, the alert layer) sets up for
            // the siege and the lineup.
            GlobalData.ConsumeDataMng = new ConsumDataManager();
            GlobalData.ConsumeDataMng.Initialize();
            GlobalData.Strategosvo = new StrategosVO();
            GlobalData.Strategosvo.Initialize();
            GlobalData.ItemDataMng.Initialize();
            GlobalData.CitySystemVo.Initialize();
            StrategosDataModel.Instance.Init();
            CardModel.Instance.Init();
            BagDataModel.Instance.Init();
            CitySystemDataModel.Instance.init();
            BattleLineDataModel.Instance.init();
            if (ApplicationGlobal.alert == null)
            {
                ApplicationGlobal.alert = WindowLayer.Builder<AlertPanel>("UI/AlertTip/AlertTipPanel", WindowLayerDefinition.ALERT);
                ApplicationGlobal.alert.Initialize();
            }
            ApplicationGlobal.alert.CloseAllAlertPanel();
            using (Heard heard = new Heard(GangEvent.GET_GANG_RESPONSE, StrategosModuleEvent.STRATEGOS_LIST, CardSystemEvent.CARD_INFO,
                GangEvent.GC_GANG_GET_ALL_MERCENARY_ACTION, GangEvent.GC_GANG_RENT_MERCENARY_ACTION, CitySystemModuleEvent.GC_GET_EMBATTLE_INFO_ACTION))
            {
                try
                {
                    GangController.Instance.CG_GET_GANG();
                    StrategosDataModel.Instance.CG_STRATEGOS();
                    CardModel.Instance.CG_CARD_INFO();
                    NetService.Send(new C2023_CG_CONTAINER_1001());
                    Assert.True(EngineLoop.Run(() => new[] { GangEvent.GET_GANG_RESPONSE.ToString(), StrategosModuleEvent.STRATEGOS_LIST.ToString(), CardSystemEvent.CARD_INFO.ToString() }.All(heard.Has), 15));

                    // The siege of Ashford, held by Bera: its fight opens the lineup.
                    GlobalData.CitySystemVo.CityWarCityId = 1;
                    using (Heard<C3036_GC_GET_HOLD_STRATEGOS> defenders = new Heard<C3036_GC_GET_HOLD_STRATEGOS>(CityWarEvent.GC_GET_HOLD_STRATEGOS.ToString()))
                    {
                        WindowStack.Instance.OpenWindow(WindowResId.CityWarSiegePanel);
                        Assert.True(EngineLoop.Run(() => defenders.Got.Count == 1, 15));
                    }
                    CityWarSiegePanel siege = (CityWarSiegePanel)WindowStack.Instance.GetWindow(WindowResId.CityWarSiegePanel);
                    Assert.True(UICamera.Click(Child(siege, "Button_Fight")));
                    BattleLineupPanel lineup = (BattleLineupPanel)WindowStack.Instance.GetWindow(WindowResId.BattleLineupPanel);
                    Assert.True(heard.Wait(GangEvent.GC_GANG_GET_ALL_MERCENARY_ACTION.ToString()));
                    Assert.True(heard.Wait(CitySystemModuleEvent.GC_GET_EMBATTLE_INFO_ACTION.ToString()));
                    Assert.True(Child(lineup, "Button_Mercenary").activeSelf);

                    // Once the lineup is drawn, its tab shows Brenna's pikeman, on offer for the gang's coins;
                    // rented, it goes to the first slot.
                    Assert.True(UICamera.Click(Child(lineup, "Button_Mercenary")));
                    BattleLineupCardControl offered = null;
                    Assert.True(EngineLoop.Run(() => (offered = lineup.GetComponentsInChildren<BattleLineupCardControl>().FirstOrDefault(c => c.Cardvo != null && c.Cardvo.Id == 7)) != null, 15));
                    Assert.Equal("Brenna", offered.Cardvo.PlayerName);
                    Assert.True(UICamera.Click(offered.gameObject));
                    // The card takes a release on its next frame; renting asks first.
                    GameObject confirm = ApplicationGlobal.alert.Alert.transform.Find("TwoSprite/SecondButton").gameObject;
                    Assert.True(EngineLoop.Run(() => confirm.activeInHierarchy, 5));
                    Assert.True(UICamera.Click(confirm));
                    Assert.True(heard.Wait(GangEvent.GC_GANG_RENT_MERCENARY_ACTION.ToString()));
                    Assert.Equal(1, offered.Cardvo.IsRent);
                    BattleLineupEquipedCardControl first = Child(lineup, "LineupList/LineupCardList/0").GetComponent<BattleLineupEquipedCardControl>();
                    Assert.True(EngineLoop.Run(() => first.Cardvo == offered.Cardvo, 15));
                    Assert.Same(offered.Cardvo, GlobalData.Strategosvo.CurrentStrategos.GetCardList()[0]);

                    // The ladder's lineup offers no mercenaries and asks for none.
                    WindowStack.Instance.DestoryAll();
                    EngineLoop.Step(0.1f);
                    heard.Events.Clear();
                    GameCommonValue.Battle = BattleType.Conquest;
                    lineup = (BattleLineupPanel)WindowStack.Instance.OpenWindow(WindowResId.BattleLineupPanel);
                    Assert.True(heard.Wait(CitySystemModuleEvent.GC_GET_EMBATTLE_INFO_ACTION.ToString()));
                    Assert.False(Child(lineup, "Button_Mercenary").activeSelf);
                    Assert.False(heard.Has(GangEvent.GC_GANG_GET_ALL_MERCENARY_ACTION.ToString()));
                }
                finally
                {
                    ApplicationGlobal.alert.CloseAllAlertPanel();
                    WindowStack.Instance.DestoryAll();
                    EngineLoop.Step(0.1f);
                    Disconnect(server);
                }
            }
        }
    }
}
