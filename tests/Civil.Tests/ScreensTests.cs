// Tests of the screens framework's jobs, through WindowStack, the game's own window classes and
// their views: a window opened by its WindowResId, its buttons and the window under it; the
// tooltip's error text; a list screen filling its list; then the error paths they rest on.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    /// <summary>
    /// The test class is itself the stack's listener. Each window event is recorded as its event
    /// name and the window's type name, for the asserts to compare as lists.
    /// </summary>
    public class ScreensTests : WindowListener, IDisposable
    {
        private readonly List<string> events = new List<string>();

        public ScreensTests()
        {
            // xUnit builds a fresh instance for each test, so every test starts with an empty list
            // and its own registration.
            WindowStack.Instance.AddListener(this);
        }

        public void Dispose()
        {
            // The listener is removed before DestoryAll, so the teardown's own close events are
            // not recorded. The frame step lets the destruction that DestoryAll queues run before
            // the next test.
            WindowStack.Instance.RemoveListener(this);
            WindowStack.Instance.DestoryAll();
            EngineLoop.Step(0.1f);
        }

        void WindowListener.Execute(WindowEvent evt, WindowBase window)
        {
            // A null window is written as "-", as in the "weCloseAfter -" entry expected after a
            // close.
            events.Add(evt + " " + (window == null ? "-" : window.GetType().Name));
        }

        /// <summary>
        /// The path is expected to exist; nothing here handles a child that is not found.
        /// </summary>
        private static GameObject Child(Component owner, string path)
        {
            return owner.transform.Find(path).gameObject;
        }

        [Fact]
        public void WindowOpensByItsResIdAnswersClicksAndTheOneUnderIsBackOnTopWhenItCloses()
        {
            WindowStack stack = WindowStack.Instance;
            GangSelectIconPanel icons = (GangSelectIconPanel)stack.OpenWindow(WindowResId.GangIconSelectPanel);
            RankHelpPanel help = (RankHelpPanel)stack.OpenWindow(WindowResId.RankHelpPanel, icons, false);
            Assert.Same(help, stack.CurrentTopWindow);
            Assert.Equal(LS.Str("ranking_instrution_1"), Child(help, "Label1").GetComponent<UILabel>().text);
            // Each open gives three events in sequence, weOpen, SHOWN and weOpenAfter, first for
            // the lower window and then for the one above it.
            Assert.Equal(new[]
            {
                "weOpen GangSelectIconPanel", "SHOWN GangSelectIconPanel", "weOpenAfter GangSelectIconPanel",
                "weOpen RankHelpPanel", "SHOWN RankHelpPanel", "weOpenAfter RankHelpPanel",
            }, events);

            events.Clear();
            // The view's Button_Back closes the top window. The window under it becomes the top
            // again and gets a RESUME event between weClose and weCloseAfter.
            Assert.True(UICamera.Click(Child(help, "Button_Back")));
            Assert.Same(icons, stack.CurrentTopWindow);
            Assert.False(stack.IsWindowExist(WindowResId.RankHelpPanel));
            EngineLoop.Step(0.1f);
            // Unity's overloaded == reports a destroyed object as null. The object is destroyed
            // only on the frame step, which is why the Step comes first.
            Assert.True(help == null);
            Assert.Equal(new[]
            {
                "weCloseBefore RankHelpPanel", "weClose RankHelpPanel", "RESUME GangSelectIconPanel", "weCloseAfter -",
            }, events);

            int picked = 0;
            icons.setIcon = id => picked = id;
            // Clicking the icon cell "3" marks it as chosen through its SpriteSelect child.
            // Button_Select then passes 3 to setIcon and closes the window, leaving the stack
            // empty.
            Assert.True(UICamera.Click(Child(icons, "table/3")));
            Assert.True(Child(icons, "table/3/SpriteSelect").activeSelf);
            Assert.True(UICamera.Click(Child(icons, "Button_Select")));
            Assert.Equal(3, picked);
            Assert.Null(stack.CurrentTopWindow);
        }

        [Fact]
        public void TooltipShowsAnErrorTextThenFadesIt()
        {
            // As TooltipPanel.Initialize does: the tooltip's view, ErrorMessageTooltip on its child.
            GameObject panel = ResourceLoader.Instantiate("UI/Tooltip/TooltipPanel", LayerHolder.GetLayerRootObject(WindowLayerDefinition.TOOLTIP));
            try
            {
                GameObject child = panel.transform.Find("ErrorMessageTooltip").gameObject;
                ErrorMessageTooltip tooltip = ScriptManager.Instance.WrapperScriptBehaviour<ErrorMessageTooltip>(child);
                tooltip.Initialize();
                // The tooltip is made inactive first, so the activeSelf check below shows that
                // SetData itself shows it.
                tooltip.gameObject.SetActive(false);

                tooltip.SetData("Not enough gold", TipsType.None, 24, true);
                UILabel label = Child(tooltip, "Background/Label").GetComponent<UILabel>();
                UISprite background = Child(tooltip, "Background").GetComponent<UISprite>();
                Assert.True(child.activeSelf);
                Assert.Equal("Not enough gold", label.text);
                // After 0.5 s the background is still fully opaque, to two decimals.
                for (int i = 0; i < 5; i++) EngineLoop.Step(0.1f);
                Assert.Equal(1f, background.alpha, 2);
                // By 2.0 s in all it has faded to zero.
                for (int i = 0; i < 15; i++) EngineLoop.Step(0.1f);
                Assert.Equal(0f, background.alpha, 2);
            }
            finally
            {
                // The panel is destroyed at once, even if an assert failed, so the next test does
                // not find it.
                UnityEngine.Object.DestroyImmediate(panel);
            }
        }

        [Fact]
        public void AlertWithTwoButtonsCallsTheHandlerOfTheOneClicked()
        {
            // As ApplicationGlobal.EnterGameBefore builds it.
            AlertPanel alert = WindowLayer.Builder<AlertPanel>("UI/AlertTip/AlertTipPanel", WindowLayerDefinition.ALERT);
            alert.Initialize();
            try
            {
                var clicked = new List<string>();
                alert.Alert.ShowTwoButtonWin("Buy stamina?", () => clicked.Add("first"), () => clicked.Add("second"), "Stamina");
                Assert.True(alert.Alert.gameObject.activeSelf);
                // The right-hand SecondButton carries the confirm text and the first action.
                UICamera.Click(FindDeep(alert.Alert.transform, "SecondButton"));
                // The frame step lets the click's handling finish before checking that only the
                // first action ran and the alert hid.
                EngineLoop.Step(0.1f);
                Assert.Equal(new[] { "first" }, clicked);
                Assert.False(alert.Alert.gameObject.activeSelf);
            }
            finally
            {
                UnityEngine.Object.DestroyImmediate(alert.gameObject);
            }
        }

        /// <summary>
        /// The search is depth-first in child order. It returns the first object with the name at
        /// any depth, or null when none has it.
        /// </summary>
        private static GameObject FindDeep(Transform t, string name)
        {
            foreach (Transform c in t)
            {
                if (c.name == name) return c.gameObject;
                GameObject found = FindDeep(c, name);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void ListScreenFillsItsListWithItsRowsInPlace()
        {
            // The city tables and their texts, as the start loads them.
            Tables.Load("city_group", "city_chest", "city", "city_dungeon", "city_banner_color", "city_waypoint");
            GlobalData.CitySystemVo.Initialize();
            C3036_GC_GET_REVENUES revenues = new C3036_GC_GET_REVENUES();
            // City ids are filled in reverse: index 0 holds 4 and index 3 holds 1, so row i shows
            // city 4 - i.
            revenues.cityIdList = new listCityId[4];
            for (int i = 0; i < 4; i++)
            {
                revenues.cityIdList[i] = new listCityId();
                revenues.cityIdList[i].cityId = 4 - i;
            }
            GlobalData.CitySystemVo.InitRevenues(revenues);

            CityWarSalaryRemindPanel panel = (CityWarSalaryRemindPanel)WindowStack.Instance.OpenWindow(WindowResId.CityWarSalaryRemindPanel);
            CustomList list = Child(panel, "ScrollView/Grid").GetComponent<CustomList>();
            // The list is filled over frames, so ten frames are run before its items are read.
            EngineLoop.RunFrames(10);

            BaseCustomItem[] items = list.GetItemList();
            Assert.Equal(4, items.Length);
            for (int i = 0; i < items.Length; i++)
            {
                int city = 4 - items[i].itemIndex;
                // Rows stack downward 100 apart. For example, itemIndex 2 sits at y = -200 and
                // shows city 2.
                Assert.Equal(new Vector3(0f, -100f * items[i].itemIndex, 0f), items[i].transform.localPosition);
                string expected = string.Format(LS.StrWithCharp("city_war_cssstx_info"), GlobalData.CitySystemVo.CityDictionary[city].BaseData.name);
                Assert.Equal(expected, Child(items[i], "Label").GetComponent<UILabel>().text);
            }
        }

        [Fact]
        public void OpeningAnOpenWindowClosingAClosedOneAndAViewLackingAWidgetLeaveTheStackWhole()
        {
            WindowStack stack = WindowStack.Instance;
            GangSelectIconPanel icons = (GangSelectIconPanel)stack.OpenWindow(WindowResId.GangIconSelectPanel);
            RankHelpPanel help = (RankHelpPanel)stack.OpenWindow(WindowResId.RankHelpPanel, icons, false);

            // Opened again, the window under comes back on top; no second copy is made.
            Assert.Same(icons, stack.OpenWindow(WindowResId.GangIconSelectPanel));
            Assert.Same(icons, stack.CurrentTopWindow);
            // The GENERIC_WINDOW layer still holds exactly the two windows' objects.
            Assert.Equal(2, LayerHolder.GetLayerRootObject(WindowLayerDefinition.GENERIC_WINDOW).transform.childCount);

            // Closing a window that is not open changes nothing.
            stack.CloseWindow(help.GetWindowRes());
            EngineLoop.Step(0.1f);
            events.Clear();
            stack.CloseWindow(WindowResId.RankHelpPanel);
            Assert.Empty(events);
            Assert.Same(icons, stack.CurrentTopWindow);

            // A view without the Button_Back its class looks up: the open fails and leaves nothing.
            string folder = Path.Combine(Path.GetTempPath(), "civil-views-" + Guid.NewGuid().ToString("N"));
            string old = Environment.GetEnvironmentVariable("CIVIL_RESOURCES");
            Directory.CreateDirectory(Path.Combine(folder, "UI", "Rank"));
            File.WriteAllLines(Path.Combine(folder, "UI", "Rank", "RankHelpPanel.prefab"), new[]
            {
                "RankHelpPanel: UIPanel", "  titleLabel: UILabel", "  Label1: UILabel", "  Label2: UILabel",
                "  Label3: UILabel", "  Label4: UILabel", "  Label5: UILabel",
            });
            Environment.SetEnvironmentVariable("CIVIL_RESOURCES", folder);
            try
            {
                events.Clear();
                // The open fails with a NullReferenceException when the class looks up the missing
                // button.
                Assert.Throws<NullReferenceException>(() => stack.OpenWindow(WindowResId.RankHelpPanel, icons));
            }
            finally
            {
                // The variable and the folder are restored in finally, so a failing assert cannot
                // leave the redirect in place for other tests.
                Environment.SetEnvironmentVariable("CIVIL_RESOURCES", old);
                Directory.Delete(folder, true);
            }
            // No window events, no RankHelpPanel entry, icons still on top and a single child in
            // the layer show that the failed open left nothing behind.
            Assert.Empty(events);
            Assert.False(stack.IsWindowExist(WindowResId.RankHelpPanel));
            Assert.Same(icons, stack.CurrentTopWindow);
            Assert.Equal(1, LayerHolder.GetLayerRootObject(WindowLayerDefinition.GENERIC_WINDOW).transform.childCount);
        }
    }
}
