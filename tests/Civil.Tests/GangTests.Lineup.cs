using System.Linq;
using GameServer;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    /// <summary>
    /// The battle lineup's cards (the lineup the gang's mercenaries are rented in).
    /// </summary>
    public partial class GangJobsTests
    {
        // A card of the ladder's lineup shows its details once it has been held for three seconds,
        // not as it is pressed, also when it is held again right after it was let go.
        [Fact]
        public void ALineupCardHeldThreeSecondsShowsItsDetailsAlsoRightAfterARelease()
        {
            StandIn server = Connect();
            // What the login (GlobalData.ResetPlayer, the models' Init) sets up for the lineup.
            GlobalData.ConsumeDataMng = new ConsumDataManager();
            GlobalData.ConsumeDataMng.Initialize();
            GlobalData.Strategosvo = new Civil.Data.Strategos.StrategosVO();
            GlobalData.Strategosvo.Initialize();
            GlobalData.ItemDataMng.Initialize();
            StrategosDataModel.Instance.Init();
            CardModel.Instance.Init();
            CitySystemDataModel.Instance.init();
            using (Heard heard = new Heard(StrategosModuleEvent.STRATEGOS_LIST, CardSystemEvent.CARD_INFO, CitySystemModuleEvent.GC_GET_EMBATTLE_INFO_ACTION))
            {
                try
                {
                    StrategosDataModel.Instance.CG_STRATEGOS();
                    CardModel.Instance.CG_CARD_INFO();
                    NetService.Send(new C2023_CG_CONTAINER_1001());
                    Assert.True(EngineLoop.Run(() => heard.Has(StrategosModuleEvent.STRATEGOS_LIST.ToString()) && heard.Has(CardSystemEvent.CARD_INFO.ToString()), 15));
                    GameCommonValue.Battle = BattleType.Conquest;
                    BattleLineupPanel lineup = (BattleLineupPanel)WindowStack.Instance.OpenWindow(WindowResId.BattleLineupPanel);
                    Assert.True(heard.Wait(CitySystemModuleEvent.GC_GET_EMBATTLE_INFO_ACTION.ToString()));
                    BattleLineupCardControl card = null;
                    Assert.True(EngineLoop.Run(() => (card = lineup.GetComponentsInChildren<BattleLineupCardControl>().FirstOrDefault(c => c.Cardvo != null)) != null, 15));
                    GameObject details = Child(lineup, "Panel_CardInfo");
                    for (int hold = 0; hold < 2; hold++)
                    {
                        UICamera.Notify(card.gameObject, "OnPress", true);
                        EngineLoop.RunFrames(2);
                        Assert.False(details.activeSelf);
                        Assert.True(EngineLoop.Run(() => details.activeSelf, 5));
                        UICamera.Notify(card.gameObject, "OnPress", false);
                        Assert.False(details.activeSelf);
                    }
                }
                finally
                {
                    WindowStack.Instance.DestoryAll();
                    EngineLoop.Step(0.1f);
                    Disconnect(server);
                }
            }
        }
    }
}
