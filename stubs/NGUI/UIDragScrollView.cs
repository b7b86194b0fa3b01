// Stand-in for NGUI's UIDragScrollView (NGUI library, see README): put on an item inside a scroll
// view, it hands the press, drag and scroll messages the item receives to the scroll view (its own,
// or the first one above it).
using UnityEngine;

public class UIDragScrollView : MonoBehaviour
{
    public UIScrollView scrollView;

    void OnEnable() { Find(); }

    void Find()
    {
        if (scrollView == null) scrollView = NGUITools.FindInParents<UIScrollView>(transform);
    }

    void OnPress(bool pressed)
    {
        Find();
        if (scrollView != null && enabled && NGUITools.GetActive(gameObject)) scrollView.Press(pressed);
    }

    void OnDrag(Vector2 delta)
    {
        if (scrollView != null && NGUITools.GetActive(this)) scrollView.Drag();
    }

    void OnScroll(float delta)
    {
        if (scrollView != null && NGUITools.GetActive(this)) scrollView.Scroll(delta);
    }
}
