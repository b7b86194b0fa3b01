// Stand-in for NGUI's UIDragDropItem (NGUI library, see README): an item the user drags (or, with
// cloneOnDrag, drags a copy of) and drops on a UIDragDropContainer. It answers the press and drag
// messages (see UIEventListener.cs): "OnDragStart" starts the drag (lifting the item under
// UIDragDropRoot.root), "OnDrag" moves it by the delta, "OnDragEnd" drops it on
// UICamera.hoveredObject. Subclasses change the steps through the virtual methods.
using System.Collections;
using UnityEngine;

public class UIDragDropItem : MonoBehaviour
{
    public enum Restriction { None, Horizontal, Vertical, PressAndHold }

    public Restriction restriction = Restriction.None;
    public bool cloneOnDrag = false;
    public float pressAndHoldDelay = 1f;

    protected Transform mTrans;
    protected Transform mParent;
    protected Collider mCollider;
    protected Collider2D mCollider2D;
    protected UIButton mButton;
    protected UIRoot mRoot;
    protected UIGrid mGrid;
    protected UITable mTable;
    protected int mTouchID = int.MinValue;
    protected float mDragStartTime = 0f;
    protected UIDragScrollView mDragScrollView = null;
    protected bool mPressed = false;
    protected bool mDragging = false;

    protected virtual void Start()
    {
        mTrans = transform;
        mCollider = GetComponent<Collider>();
        mCollider2D = GetComponent<Collider2D>();
        mButton = GetComponent<UIButton>();
        mDragScrollView = GetComponent<UIDragScrollView>();
    }

    void OnPress(bool isPressed)
    {
        if (isPressed) mDragStartTime = RealTime.time + pressAndHoldDelay;
        mPressed = isPressed;
    }

    protected virtual void Update()
    {
        if (restriction == Restriction.PressAndHold && mPressed && !mDragging && mDragStartTime < RealTime.time)
            StartDragging();
    }

    void OnDragStart()
    {
        if (!enabled || mTouchID != int.MinValue) return;
        if (restriction != Restriction.None && UICamera.currentTouch != null)
        {
            Vector2 delta = UICamera.currentTouch.totalDelta;
            if (restriction == Restriction.Horizontal && Mathf.Abs(delta.x) < Mathf.Abs(delta.y)) return;
            if (restriction == Restriction.Vertical && Mathf.Abs(delta.x) > Mathf.Abs(delta.y)) return;
            if (restriction == Restriction.PressAndHold) return;
        }
        StartDragging();
    }

    protected virtual void StartDragging()
    {
        if (mDragging) return;
        if (cloneOnDrag)
        {
            GameObject clone = NGUITools.AddChild(transform.parent.gameObject, gameObject);
            clone.transform.localPosition = transform.localPosition;
            clone.transform.localRotation = transform.localRotation;
            clone.transform.localScale = transform.localScale;
            if (UICamera.currentTouch != null) UICamera.currentTouch.dragged = clone;
            UIDragDropItem item = clone.GetComponent<UIDragDropItem>();
            item.mDragging = true;
            item.Start();
            item.OnDragDropStart();
        }
        else
        {
            mDragging = true;
            OnDragDropStart();
        }
    }

    void OnDrag(Vector2 delta)
    {
        if (!mDragging || !enabled || mTouchID != UICamera.currentTouchID) return;
        OnDragDropMove(new Vector3(delta.x, delta.y, 0f));
    }

    void OnDragEnd()
    {
        if (!mDragging || !enabled || mTouchID != UICamera.currentTouchID) return;
        mDragging = false;
        OnDragDropRelease(UICamera.hoveredObject);
    }

    // Lifts the item out of its parent (under the drag-drop root) and turns off what would catch
    // the touch meanwhile.
    protected virtual void OnDragDropStart()
    {
        if (mDragScrollView != null) mDragScrollView.enabled = false;
        if (mButton != null) mButton.isEnabled = false;
        else if (mCollider != null) mCollider.enabled = false;
        else if (mCollider2D != null) mCollider2D.enabled = false;

        mTouchID = UICamera.currentTouchID;
        mParent = mTrans.parent;
        mRoot = NGUITools.FindInParents<UIRoot>(mParent);
        mGrid = NGUITools.FindInParents<UIGrid>(mParent);
        mTable = NGUITools.FindInParents<UITable>(mParent);
        if (UIDragDropRoot.root != null) mTrans.parent = UIDragDropRoot.root;

        Vector3 pos = mTrans.localPosition;
        pos.z = 0f;
        mTrans.localPosition = pos;

        TweenPosition tp = GetComponent<TweenPosition>();
        if (tp != null) tp.enabled = false;
        SpringPosition sp = GetComponent<SpringPosition>();
        if (sp != null) sp.enabled = false;

        NGUITools.MarkParentAsChanged(gameObject);
        if (mTable != null) mTable.repositionNow = true;
        if (mGrid != null) mGrid.repositionNow = true;
    }

    protected virtual void OnDragDropMove(Vector3 delta)
    {
        mTrans.localPosition += delta;
    }

    // Drops the item on the surface: into the container above it (its reparentTarget), else back
    // where it came from. A dragged copy is destroyed.
    protected virtual void OnDragDropRelease(GameObject surface)
    {
        if (cloneOnDrag)
        {
            NGUITools.Destroy(gameObject);
            return;
        }
        mTouchID = int.MinValue;
        if (mButton != null) mButton.isEnabled = true;
        else if (mCollider != null) mCollider.enabled = true;
        else if (mCollider2D != null) mCollider2D.enabled = true;

        UIDragDropContainer container = surface ? NGUITools.FindInParents<UIDragDropContainer>(surface) : null;
        if (container != null)
        {
            mTrans.parent = container.reparentTarget != null ? container.reparentTarget : container.transform;
            Vector3 pos = mTrans.localPosition;
            pos.z = 0f;
            mTrans.localPosition = pos;
        }
        else mTrans.parent = mParent;

        mParent = mTrans.parent;
        mGrid = NGUITools.FindInParents<UIGrid>(mParent);
        mTable = NGUITools.FindInParents<UITable>(mParent);
        if (mDragScrollView != null) StartCoroutine(EnableDragScrollView());
        NGUITools.MarkParentAsChanged(gameObject);
        if (mTable != null) mTable.repositionNow = true;
        if (mGrid != null) mGrid.repositionNow = true;
        OnDragDropEnd();
    }

    protected virtual void OnDragDropEnd() { }

    // Turns the scroll view drag back on at the end of the frame (so the release does not scroll).
    protected IEnumerator EnableDragScrollView()
    {
        yield return new WaitForEndOfFrame();
        if (mDragScrollView != null) mDragScrollView.enabled = true;
    }
}
