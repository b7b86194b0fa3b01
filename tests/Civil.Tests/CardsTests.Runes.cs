using System.Linq;
using UnityEngine;
using Xunit;
using GameServer;

namespace Civil.Tests
{
    /// <summary>
    /// The rune jobs through the star-map screens, as a player clicks them: a rune into a slot,
    /// a fusion (and one with a single stone, refused), a break-up, the codex.
    /// </summary>
    public partial class CardsTests
    {
        /// <summary>
        /// If the window isn't open or the path isn't found, the lookup throws, and the test ends
        /// in an error rather than a failed assertion.
        /// </summary>
        static GameObject At(WindowRes res, string path)
        {
            return WindowStack.Instance.GetWindow(res).transform.Find(path).gameObject;
        }

        /// <summary>
        /// Child 0 of the Mount list is the first stone shown; the two frames let the click be
        /// handled before the next step looks at the screens.
        /// </summary>
        static void ClickFirstStone()
        {
            Assert.True(UICamera.Click(At(WindowResId.StoneMatrixPanel, "LeftScrollView/customList/Mount").transform.GetChild(0).gameObject));
            EngineLoop.RunFrames(2);
        }

        /// <summary>
        /// The assertion checks that the control took the click; the two frames then let the window
        /// react before the next lookup.
        /// </summary>
        static void ClickAt(WindowRes res, string path)
        {
            Assert.True(UICamera.Click(At(res, path)));
            EngineLoop.RunFrames(2);
        }

        [Fact]
        public void RunesGoIntoASlotFuseBreakUpAndFillTheCodex()
        {
            StandIn server = Connect();
            ApplicationGlobal.tooltip = WindowLayer.Builder<TooltipPanel>("UI/Tooltip/TooltipPanel", WindowLayerDefinition.TOOLTIP);
            ApplicationGlobal.tooltip.Initialize();
            using (Heard heard = new Heard().Plain(StoneMatrixEvent.GetSystemInfo))
            {
                try
                {
                    NetService.Send(new C2023_CG_CONTAINER_1001());
                    StoneMatrixModel.Instance.CG_LAW_SYSTEM();
                    Assert.True(EngineLoop.Run(() => heard.Has(StoneMatrixEvent.GetSystemInfo), 15));
                    GlobalData.PlayerVo.gold = 1000;
                    WindowStack.Instance.OpenWindow(WindowResId.StoneMatrixPanel);
                    EngineLoop.RunFrames(5);

                    // An essence from the bag goes into the first free essence slot.
                    ClickFirstStone();
                    // equipList[1] of the first array is the slot the essence goes into; it is
                    // polled because it changes only once the reply is applied.
                    Assert.True(EngineLoop.Run(() => GlobalData.StoneDataMng.GetMainInfo()[0].equipList[1].itemId == 501001, 15));

                    // The essences fuse into the stone the reply names; the single mark alone may not.
                    ClickAt(WindowResId.StoneMatrixZhenfaPanel, "Panel/Right/Btn/BtnSprite_ZhengfaHecheng");
                    ClickFirstStone();
                    ClickAt(WindowResId.StoneMatrixHechengPanel, "BtnSprite_hecheng");
                    // The fused stone's object is found before the wait, and the wait then polls
                    // until it becomes active.
                    GameObject fused = At(WindowResId.StoneMatrixHechengPanel, "GObj_hecheng/StoneMatrixStoneEntity(Clone)/GObj_stone");
                    Assert.True(EngineLoop.Run(() => fused.activeInHierarchy, 15));
                    // The second fusion uses the single mark alone, so it must be refused; the
                    // tooltip then shows the localized refusal text.
                    ClickAt(WindowResId.StoneMatrixPanel, "BtnSprite_yinji");
                    ClickFirstStone();
                    ClickAt(WindowResId.StoneMatrixHechengPanel, "BtnSprite_hecheng");
                    Assert.Equal(LS.Str("stonematrix_DeiLiangKe"), ApplicationGlobal.tooltip.transform.Find("ErrorMessageTooltip/Background/Label").GetComponent<UILabel>().text);

                    // Breaking the mark up gives the two nameless stones of the reply.
                    ClickAt(WindowResId.StoneMatrixHechengPanel, "BtnSprite_fanhui");
                    ClickAt(WindowResId.StoneMatrixZhenfaPanel, "Panel/Right/Btn/BtnSprite_ZhenfaFenjie");
                    ClickFirstStone();
                    ClickAt(WindowResId.StoneMatrixFenjiePanel, "BtnSprite_fenjie");
                    UILabel got = At(WindowResId.StoneMatrixFenjiePanel, "zhenshifeng/Label_shuzhi").GetComponent<UILabel>();
                    // The label is polled until it reads "2", because it is filled in only after
                    // the break-up reply arrives.
                    Assert.True(EngineLoop.Run(() => got.text == "2", 15));

                    // The codex lists the three essences of the table.
                    ClickAt(WindowResId.StoneMatrixFenjiePanel, "BtnSprite_fanhui");
                    ClickAt(WindowResId.StoneMatrixZhenfaPanel, "Panel/Right/Btn/BtnSprite_ZhengfaTujian");
                    Transform codex = At(WindowResId.StoneMatrixTujianPanel, "zhengwen/Panel_Jinghua/GObj_CustomGrid/AREA").transform;
                    // Only active children of the grid area are counted, so entries that exist in
                    // the grid but are hidden don't count towards the three.
                    Assert.True(EngineLoop.Run(() => codex.Cast<Transform>().Count(t => t.gameObject.activeSelf) == 3, 15));
                }
                finally
                {
                    WindowStack.Instance.CloseWindow(WindowResId.StoneMatrixPanel);
                    UnityEngine.Object.Destroy(ApplicationGlobal.tooltip.gameObject);
                    ApplicationGlobal.tooltip = null;
                    StandInLink.Disconnect(server);
                }
            }
        }

        [Fact]
        public void TwoQuickSlotTapsEachTakeTheirOwnReply()
        {
            StandIn server = Connect();
            ApplicationGlobal.tooltip = WindowLayer.Builder<TooltipPanel>("UI/Tooltip/TooltipPanel", WindowLayerDefinition.TOOLTIP);
            ApplicationGlobal.tooltip.Initialize();
            using (Heard heard = new Heard().Plain(StoneMatrixEvent.GetSystemInfo))
            {
                try
                {
                    NetService.Send(new C2023_CG_CONTAINER_1001());
                    StoneMatrixModel.Instance.CG_LAW_SYSTEM();
                    Assert.True(EngineLoop.Run(() => heard.Has(StoneMatrixEvent.GetSystemInfo), 15));
                    // The screen asks for the array again as it shows; its reply is awaited too.
                    heard.Events.Clear();
                    WindowStack.Instance.OpenWindow(WindowResId.StoneMatrixPanel);
                    Assert.True(EngineLoop.Run(() => heard.Has(StoneMatrixEvent.GetSystemInfo), 15));
                    EngineLoop.RunFrames(5);

                    // The essence in the first slot comes off and one from the bag goes in, both
                    // tapped before either reply is in.
                    Assert.True(UICamera.Click(At(WindowResId.StoneMatrixZhenfaPanel, "Panel/Caos/BtnSprite_jinghuacao1")));
                    Assert.True(UICamera.Click(At(WindowResId.StoneMatrixPanel, "LeftScrollView/customList/Mount").transform.GetChild(0).gameObject));
                    // Slot 1 ends with 501001 and slot 0 empty, at item 0, so each reply was
                    // applied to its own slot rather than one overwriting the other.
                    Assert.True(EngineLoop.Run(() => GlobalData.StoneDataMng.GetMainInfo()[0].equipList[1].itemId == 501001, 15));
                    Assert.Equal(0, GlobalData.StoneDataMng.GetMainInfo()[0].equipList[0].itemId);
                }
                finally
                {
                    WindowStack.Instance.CloseWindow(WindowResId.StoneMatrixPanel);
                    UnityEngine.Object.Destroy(ApplicationGlobal.tooltip.gameObject);
                    ApplicationGlobal.tooltip = null;
                    StandInLink.Disconnect(server);
                }
            }
        }
    }
}
