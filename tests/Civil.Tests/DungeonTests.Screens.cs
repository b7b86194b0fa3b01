using System;
using System.IO;
using System.Text.Json.Nodes;
using GameServer;
using UnityEngine;
using Civil.Tests;
using Xunit;

// The part's windows through WindowStack, their views and the server stand-in.
public partial class DungeonTests
{
    static void CloseWindows(StandIn server)
    {
        WindowStack.Instance.DestoryAll();
        EngineLoop.Step(0.1f);
        StopServer(server);
    }

    [Fact]
    public void DungeonCollectionWindowListsEachDungeonTheServerTells()
    {
        Tables.Load("fuben");
        GlobalData.FuBenCollectManager.Initialize();
        StandIn server = StartServer();
        try
        {
            FuBenCollectPanel panel = (FuBenCollectPanel)WindowStack.Instance.OpenWindow(WindowResId.FuBenCollectPanel);
            Transform list = panel.transform.Find("ItemList");
            Assert.True(EngineLoop.Run(() => list.childCount == 7, 15));
            Assert.Equal("Chaos Dungeon", list.Find("FuBenId1/FuBenName").GetComponent<UILabel>().text);
            Assert.NotNull(list.Find("FuBenId7"));
        }
        finally
        {
            CloseWindows(server);
        }
    }

    [Fact]
    public void DungeonTheServerTellsIsCoolingDownCountsItsTimeDownInTheWindow()
    {
        Tables.Load("fuben");
        GlobalData.FuBenCollectManager.Initialize();
        // The chaos dungeon's table row has no cooldown; the server tells one of 90 s.
        JsonNode state = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "state.json")));
        // The cooldown is in milliseconds: 90000 is 90 seconds, which the first dungeon's hint
        // shows as 00:01:30.
        state["replies"]["C2067_GC_GET_FUBEN_INFO"]["fubenList"][0]["cdTime"] = 90000;
        StandIn server = StartServer(state.ToJsonString());
        try
        {
            FuBenCollectPanel panel = (FuBenCollectPanel)WindowStack.Instance.OpenWindow(WindowResId.FuBenCollectPanel);
            Transform list = panel.transform.Find("ItemList");
            Assert.True(EngineLoop.Run(() => list.childCount == 7, 15));
            Assert.Contains("00:01:30", list.Find("FuBenId1/FuBenHint").GetComponent<UILabel>().text);
        }
        finally
        {
            CloseWindows(server);
        }
    }

    [Fact]
    public void RichWheelWithoutTheDiamondsForASpinAsksTheServerNothing()
    {
        Tables.Load("dial_consume", "consume", "consume_item", "new_output", "item");
        GlobalData.DialDataManager.Initialize();
        GlobalData.ConsumeDataMng.Initialize();
        GlobalData.OutputDataMng.Initialize();
        GlobalData.ItemDataMng.Initialize();
        // The alert layer, as ApplicationGlobal.EnterGameBefore builds it.
        if (ApplicationGlobal.alert == null)
        {
            ApplicationGlobal.alert = WindowLayer.Builder<AlertPanel>("UI/AlertTip/AlertTipPanel", WindowLayerDefinition.ALERT);
            ApplicationGlobal.alert.Initialize();
        }
        StandIn server = StartServer();
        try
        {
            using (Heard info = new Heard(DialEvent.RefreshDialInfo.ToString()))
            {
                DialRichPanel panel = (DialRichPanel)WindowStack.Instance.OpenWindow(WindowResId.DialRichPanel);
                Assert.True(EngineLoop.Run(() => info.Count == 1, 15));
                // The third spin costs 20 diamonds (dial_consume 23, consume 5302).
                GlobalData.PlayerVo.diamond = 0;
                using (Heard<short> error = new Heard<short>(GameEvent.ERROR_NUM.ToString()))
                {
                    Assert.True(UICamera.Click(panel.transform.Find("startObj").gameObject));
                    // The wait's result is ignored because it only gives any reply time to arrive,
                    // and the assert below expects none.
                    EngineLoop.Run(() => error.Got.Count > 0, 1);
                    // No spin was asked for: the stand-in would have refused it with 1001.
                    Assert.Empty(error.Got);
                    Assert.True(ApplicationGlobal.alert.Alert.gameObject.activeSelf);
                }
                // The start button's collider stays enabled after the refused click.
                Assert.True(panel.transform.Find("startObj").GetComponent<Collider>().enabled);
            }
        }
        finally
        {
            // Alerts are closed before the windows, so none outlives the test.
            ApplicationGlobal.alert.CloseAllAlertPanel();
            CloseWindows(server);
        }
    }
}
