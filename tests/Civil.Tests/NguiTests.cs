// Tests of the NGUI stand-in's rules the screens rest on: a grid's layout, a tween reaching its end
// on the engine's frames, a click or typed text reaching the handlers.
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    public class NguiTests
    {
        [Fact]
        public void GridLaysOutSortedShownChildrenInCellsOnRepositionAndOnRepositionNow()
        {
            UIGrid grid = new GameObject("grid").AddComponent<UIGrid>();
            grid.cellWidth = 100f;
            grid.cellHeight = 50f;
            // With two per line, items fill a row left to right and then start a new row. Columns
            // move right by cellWidth and rows move down by cellHeight, so y is negative.
            grid.maxPerLine = 2;
            grid.sorting = UIGrid.Sorting.Alphabetic;
            grid.hideInactive = true;
            Dictionary<string, Transform> items = new Dictionary<string, Transform>();
            // The names are added out of order, so only the alphabetic sorting can put a, b, c, d
            // into the cells in that order.
            foreach (string name in new[] { "c", "a", "hidden", "b", "d" })
            {
                GameObject item = NGUITools.AddChild(grid.gameObject);
                item.name = name;
                // Each item starts at (7, 7, 3). Reposition overwrites x and y but keeps z, and
                // "hidden" keeping (7, 7) shows it was never placed.
                item.transform.localPosition = new Vector3(7f, 7f, 3f);
                items[name] = item.transform;
            }
            // With hideInactive set, an inactive child takes no cell and is skipped in the count,
            // so "d" still lands in the fourth cell.
            items["hidden"].gameObject.SetActive(false);

            // Reposition lays out at once. Sorted indexes give a=0 at (0,0), b=1 at (100,0), c=2
            // at row 1, column 0, so (0,-50), and d=3 at (100,-50).
            grid.Reposition();
            Assert.Equal(new Vector3(0f, 0f, 3f), items["a"].localPosition);
            Assert.Equal(new Vector3(100f, 0f, 3f), items["b"].localPosition);
            Assert.Equal(new Vector3(0f, -50f, 3f), items["c"].localPosition);
            Assert.Equal(new Vector3(100f, -50f, 3f), items["d"].localPosition);
            Assert.Equal(new Vector3(7f, 7f, 3f), items["hidden"].localPosition);

            // Centred pivot: the laid-out block is moved so its middle sits on the grid's origin.
            grid.pivot = UIWidget.Pivot.Center;
            // After d goes, a, b and c span x from 0 to 100 and y from 0 to -50. Their middle (50,
            // -25) moves to the origin, a shift of (-50, +25), so a lands at (-50, 25) and c at
            // (-50, -25).
            NGUITools.Destroy(items["d"].gameObject);
            // repositionNow only requests a layout. The layout runs when the next frame is
            // stepped, which is why the asserts follow the Step.
            grid.repositionNow = true;
            EngineLoop.Step(0.1f);
            Assert.Equal(new Vector3(-50f, 25f, 3f), items["a"].localPosition);
            Assert.Equal(new Vector3(-50f, -25f, 3f), items["c"].localPosition);
        }

        [Fact]
        public void TweenMovesOverFramesReachesItsEndAndCallsFinishedOnce()
        {
            GameObject go = new GameObject("moving");
            go.transform.localPosition = new Vector3(0f, 0f, 0f);
            int finished = 0;
            // Begin starts a 0.5 s move from the current position to (100, 0, 0).
            TweenPosition tween = TweenPosition.Begin(go, 0.5f, new Vector3(100f, 0f, 0f));
            tween.SetOnFinished(() => finished++);

            EngineLoop.Step(0.1f);
            // After 0.1 s of 0.5 s the object is part way, strictly between start and end.
            Assert.InRange(go.transform.localPosition.x, 1f, 99f);
            // Ten more steps add 1 s, well past the duration. The tween must still stop exactly on
            // the target, not overshoot it.
            for (int i = 0; i < 10; i++) EngineLoop.Step(0.1f);

            Assert.Equal(new Vector3(100f, 0f, 0f), go.transform.localPosition);
            Assert.Equal(1, finished);
            // On finishing, the tween disables itself, so later frames neither move the object nor
            // call finished again.
            Assert.False(tween.enabled);

            // Played back, it returns to the start and calls finished again.
            tween.PlayReverse();
            // PlayReverse re-enables the tween and runs it from the end back to the start. The
            // same finished callback fires a second time.
            for (int i = 0; i < 10; i++) EngineLoop.Step(0.1f);
            Assert.Equal(Vector3.zero, go.transform.localPosition);
            Assert.Equal(2, finished);
        }

        [Fact]
        public void ClickReachesListenerAndButtonUnlessTheButtonIsDisabled()
        {
            GameObject go = new GameObject("Button_OK");
            go.AddComponent<BoxCollider>();
            go.AddComponent<UISprite>();
            UIButton button = go.AddComponent<UIButton>();
            List<string> log = new List<string>();
            // Both listener handlers and the button's onClick log, so the asserted list fixes
            // their order: press down, press up, then the button's delegates, then the listener's
            // click.
            UIEventListener.Get(go).onPress = (g, pressed) => log.Add("press " + pressed);
            // The logged flag checks that UICamera.currentTouch is set while a click handler runs.
            UIEventListener.Get(go).onClick = g => log.Add("click " + g.name + " " + (UICamera.currentTouch != null));
            // The logged flag checks that UIButton.current points at this button while its onClick
            // delegates run.
            EventDelegate.Add(button.onClick, () => log.Add("button " + (UIButton.current == button)));

            Assert.True(UICamera.Click(go));
            Assert.Equal(new[] { "press True", "press False", "button True", "click Button_OK True" }, log);

            log.Clear();
            // Disabling the button makes Click report false, and no handler is called, not even
            // the listener's.
            button.isEnabled = false;
            Assert.False(UICamera.Click(go));
            // An inactive object refuses the click as well, even with the button enabled again,
            // and both refusals leave the log empty.
            go.SetActive(false);
            button.isEnabled = true;
            Assert.False(UICamera.Click(go));
            Assert.Empty(log);
        }

        [Fact]
        public void TypingSetsTheValueThenSubmitsAndTogglesOfAGroupExcludeEachOther()
        {
            GameObject field = new GameObject("Input_Name");
            UIInput input = field.AddComponent<UIInput>();
            List<string> log = new List<string>();
            // UIInput.current is set during onChange, so the handler reads the new value through
            // it.
            EventDelegate.Add(input.onChange, () => log.Add("change " + UIInput.current.value));
            EventDelegate.Add(input.onSubmit, () => log.Add("submit " + input.value));
            UIEventListener.Get(field).onSubmit = g => log.Add("listener " + input.value);
            input.onDeselectAction = () => log.Add("deselect");

            // A single Type sets the value and then fires change, the onSubmit delegates, the
            // listener's onSubmit and finally the deselect action, in that order.
            Assert.True(UICamera.Type(field, "hero"));
            Assert.Equal(new[] { "change hero", "submit hero", "listener hero", "deselect" }, log);

            UIToggle first = new GameObject("Tab1").AddComponent<UIToggle>();
            UIToggle second = new GameObject("Tab2").AddComponent<UIToggle>();
            // Toggles sharing a group number exclude each other, so turning one on turns the other
            // off.
            first.group = second.group = 7;
            // startsActive is applied when the toggles start, which happens on the frame step
            // before the asserts.
            first.startsActive = true;
            int changes = 0;
            EventDelegate.Add(second.onChange, () => changes++);
            EngineLoop.Step(0.1f);
            Assert.True(first.value);
            Assert.False(second.value);

            UICamera.Click(second.gameObject);
            Assert.True(second.value);
            Assert.False(first.value);
            // Clicking a toggle that is already on inside a group leaves it on and fires no
            // further onChange.
            UICamera.Click(second.gameObject);
            Assert.True(second.value);
            // Once when it started (NGUI runs onChange then) and once when clicked on.
            Assert.Equal(2, changes);
        }
    }
}
