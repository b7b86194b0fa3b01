// Stand-in for NGUI's UIScrollView (NGUI library, see README): scrolls its content (the widgets under
// it) inside its clipped panel by moving its transform and the panel's clip offset the other way.
// ResetPosition puts the content's contentPivot corner at the same corner of the region;
// SetDragAmount scrolls to a share (0..1) of the way; Press/Drag move it with the touch delta (the
// stand-in has no pointer rays: one screen unit is one content unit); after a release the momentum
// eases out over the engine's frames and the content springs back inside the region.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    public enum Movement { Horizontal, Vertical, Unrestricted, Custom }
    public enum DragEffect { None, Momentum, MomentumAndSpring }
    public enum ShowCondition { Always, OnlyIfNeeded, WhenDragging }

    public delegate void OnDragNotification();

    public static BetterList<UIScrollView> list = new BetterList<UIScrollView>();

    public Movement movement = Movement.Horizontal;
    public DragEffect dragEffect = DragEffect.MomentumAndSpring;
    public bool restrictWithinPanel = true;
    public bool disableDragIfFits = false;
    /// <summary>
    /// Here smoothDragStart only clears the drag-started flag on press. NGUI also records the
    /// touch's total travel when the drag starts and subtracts it from later positions, so the
    /// content does not jump by the drag threshold.
    /// </summary>
    public bool smoothDragStart = true;
    public float scrollWheelFactor = 0.25f;
    public float momentumAmount = 35f;
    public UIProgressBar horizontalScrollBar;
    public UIProgressBar verticalScrollBar;
    /// <summary>
    /// Nothing in this stub reads showScrollBars, so the bars are never shown or hidden; NGUI fades
    /// the scroll bars' widgets by this setting in LateUpdate.
    /// </summary>
    public ShowCondition showScrollBars = ShowCondition.OnlyIfNeeded;
    public Vector2 customMovement = new Vector2(1f, 0f);
    public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;

    public OnDragNotification onDragStarted;
    public OnDragNotification onDragFinished;
    public OnDragNotification onMomentumMove;
    public OnDragNotification onStoppedMoving;

    protected Transform mTrans;
    protected UIPanel mPanel;
    protected bool mPressed = false;
    protected Vector3 mMomentum = Vector3.zero;
    protected float mScroll = 0f;
    protected Bounds mBounds;
    protected bool mCalculatedBounds = false;
    protected bool mShouldMove = false;
    protected bool mIgnoreCallbacks = false;
    protected int mDragID = -10;
    protected bool mDragStarted = false;

    public UIPanel panel
    {
        get
        {
            if (mPanel == null) mPanel = GetComponent<UIPanel>();
            return mPanel;
        }
    }

    public bool isDragging { get { return mPressed && mDragStarted; } }

    // The box of the content in the scroll view's space.
    public virtual Bounds bounds
    {
        get
        {
            if (!mCalculatedBounds)
            {
                mCalculatedBounds = true;
                mBounds = NGUIMath.CalculateRelativeWidgetBounds(transform, transform);
            }
            return mBounds;
        }
    }

    public bool canMoveHorizontally
    {
        get { return movement == Movement.Horizontal || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.x != 0f); }
    }

    public bool canMoveVertically
    {
        get { return movement == Movement.Vertical || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.y != 0f); }
    }

    // Whether the content sticks out of the region (always true unless disableDragIfFits).
    protected virtual bool shouldMove
    {
        get
        {
            if (!disableDragIfFits) return true;
            if (mPanel == null) mPanel = GetComponent<UIPanel>();
            Vector4 clip = mPanel.finalClipRegion;
            Bounds b = bounds;
            float hx = clip.z == 0f ? Screen.width : clip.z * 0.5f;
            float hy = clip.w == 0f ? Screen.height : clip.w * 0.5f;
            if (canMoveHorizontally && (b.min.x < clip.x - hx || b.max.x > clip.x + hx)) return true;
            if (canMoveVertically && (b.min.y < clip.y - hy || b.max.y > clip.y + hy)) return true;
            return false;
        }
    }

    public Vector3 currentMomentum
    {
        get { return mMomentum; }
        set
        {
            mMomentum = value;
            mShouldMove = true;
        }
    }

    protected virtual void Awake()
    {
        mTrans = transform;
        mPanel = GetComponent<UIPanel>();
        if (mPanel != null && mPanel.clipping == UIDrawCall.Clipping.None)
            mPanel.clipping = UIDrawCall.Clipping.ConstrainButDontClip;
    }

    // The panel may be added after the scroll view.
    protected virtual void Start()
    {
        // Unlike NGUI, whose Start hooks the scroll bars' onChange so that moving a bar scrolls
        // the content, this stub adds no such handler. A bar moves the content only when other
        // code calls UpdatePosition, and the bars are not set on start either.
        if (mPanel == null) Awake();
    }

    protected virtual void OnEnable() { list.Add(this); }

    protected virtual void OnDisable() { list.Remove(this); }

    // Moves the content back inside the region, at once or with a spring.
    public bool RestrictWithinBounds(bool instant) { return RestrictWithinBounds(instant, true, true); }

    public bool RestrictWithinBounds(bool instant, bool horizontal, bool vertical)
    {
        if (mPanel == null) return false;
        Bounds b = bounds;
        Vector3 constraint = mPanel.CalculateConstrainOffset(b.min, b.max);
        if (!horizontal) constraint.x = 0f;
        if (!vertical) constraint.y = 0f;
        if (constraint.sqrMagnitude <= 0.1f) return false;

        if (!instant && dragEffect == DragEffect.MomentumAndSpring)
        {
            Vector3 pos = mTrans.localPosition + constraint;
            pos.x = Mathf.Round(pos.x);
            pos.y = Mathf.Round(pos.y);
            SpringPanel.Begin(mPanel.gameObject, pos, 13f).strength = 8f;
        }
        else
        {
            MoveRelative(constraint);
            if (Mathf.Abs(constraint.x) > 0.01f) mMomentum.x = 0f;
            if (Mathf.Abs(constraint.y) > 0.01f) mMomentum.y = 0f;
            if (Mathf.Abs(constraint.z) > 0.01f) mMomentum.z = 0f;
            mScroll = 0f;
        }
        return true;
    }

    public void DisableSpring()
    {
        SpringPanel sp = GetComponent<SpringPanel>();
        if (sp != null) sp.enabled = false;
    }

    public void UpdateScrollbars() { UpdateScrollbars(true); }

    // Sets the scroll bars to where the content is.
    public virtual void UpdateScrollbars(bool recalculateBounds)
    {
        if (mPanel == null) return;
        if (recalculateBounds)
        {
            mCalculatedBounds = false;
            mShouldMove = shouldMove;
        }
        if (horizontalScrollBar == null && verticalScrollBar == null) return;
        Bounds b = bounds;
        Vector4 clip = mPanel.finalClipRegion;
        if (horizontalScrollBar != null && b.max.x > b.min.x)
        {
            float half = Mathf.Round(clip.z * 0.5f);
            if (mPanel.clipping == UIDrawCall.Clipping.SoftClip) half -= mPanel.clipSoftness.x;
            UpdateScrollbars(horizontalScrollBar, clip.x - half - b.min.x, b.max.x - clip.x - half, b.size.x, half * 2f, false);
        }
        if (verticalScrollBar != null && b.max.y > b.min.y)
        {
            float half = Mathf.Round(clip.w * 0.5f);
            if (mPanel.clipping == UIDrawCall.Clipping.SoftClip) half -= mPanel.clipSoftness.y;
            UpdateScrollbars(verticalScrollBar, clip.y - half - b.min.y, b.max.y - clip.y - half, b.size.y, half * 2f, true);
        }
    }

    protected void UpdateScrollbars(UIProgressBar slider, float contentMin, float contentMax, float contentSize, float viewSize, bool inverted)
    {
        if (slider == null) return;
        mIgnoreCallbacks = true;
        if (viewSize < contentSize)
        {
            contentMin = Mathf.Clamp01(contentMin / contentSize);
            contentMax = Mathf.Clamp01(contentMax / contentSize);
        }
        else
        {
            contentMin = Mathf.Clamp01(-contentMin / contentSize);
            contentMax = Mathf.Clamp01(-contentMax / contentSize);
        }
        float padding = contentMin + contentMax;
        slider.value = inverted
            ? (padding > 0.001f ? 1f - contentMin / padding : 0f)
            : (padding > 0.001f ? contentMin / padding : 1f);
        mIgnoreCallbacks = false;
    }

    // Scrolls to the share of the way: x 0 left .. 1 right, y 0 top .. 1 bottom.
    public virtual void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        if (mPanel == null) mPanel = GetComponent<UIPanel>();
        if (mPanel == null) return;
        DisableSpring();
        Bounds b = bounds;
        if (b.min.x == b.max.x || b.min.y == b.max.y) return;

        Vector4 clip = mPanel.finalClipRegion;
        float hx = clip.z * 0.5f;
        float hy = clip.w * 0.5f;
        float left = b.min.x + hx;
        float right = b.max.x - hx;
        float bottom = b.min.y + hy;
        float top = b.max.y - hy;
        if (mPanel.clipping == UIDrawCall.Clipping.SoftClip)
        {
            left -= mPanel.clipSoftness.x;
            right += mPanel.clipSoftness.x;
            bottom -= mPanel.clipSoftness.y;
            top += mPanel.clipSoftness.y;
        }
        float ox = Mathf.Lerp(left, right, x);
        float oy = Mathf.Lerp(top, bottom, y);

        Vector3 move = Vector3.zero;
        if (canMoveHorizontally) move.x = clip.x - ox;
        if (canMoveVertically) move.y = clip.y - oy;
        MoveRelative(move);
        if (updateScrollbars) UpdateScrollbars(mDragID == -10);
    }

    public void InvalidateBounds() { mCalculatedBounds = false; }

    // Puts the content at its starting place (its contentPivot corner at that corner of the region).
    public void ResetPosition()
    {
        if (!NGUITools.GetActive(this)) return;
        mCalculatedBounds = false;
        Vector2 pv = NGUIMath.GetPivotOffset(contentPivot);
        SetDragAmount(pv.x, 1f - pv.y, false);
        SetDragAmount(pv.x, 1f - pv.y, true);
    }

    // Moves the content to where the scroll bars say.
    public void UpdatePosition()
    {
        if (mIgnoreCallbacks || (horizontalScrollBar == null && verticalScrollBar == null)) return;
        mIgnoreCallbacks = true;
        mCalculatedBounds = false;
        Vector2 pv = NGUIMath.GetPivotOffset(contentPivot);
        float x = horizontalScrollBar != null ? horizontalScrollBar.value : pv.x;
        float y = verticalScrollBar != null ? verticalScrollBar.value : 1f - pv.y;
        SetDragAmount(x, y, false);
        UpdateScrollbars(true);
        mIgnoreCallbacks = false;
    }

    // Moves the content by the offset (the clip offset the other way).
    public virtual void MoveRelative(Vector3 relative)
    {
        mTrans.localPosition += relative;
        Vector2 co = mPanel.clipOffset;
        co.x -= relative.x;
        co.y -= relative.y;
        mPanel.clipOffset = co;
        UpdateScrollbars(false);
    }

    public void MoveAbsolute(Vector3 absolute)
    {
        Vector3 a = mTrans.InverseTransformPoint(absolute);
        Vector3 b = mTrans.InverseTransformPoint(Vector3.zero);
        MoveRelative(a - b);
    }

    public void Press(bool pressed)
    {
        if (smoothDragStart && pressed) mDragStarted = false;
        if (!enabled || !NGUITools.GetActive(gameObject)) return;
        if (!pressed && mDragID == UICamera.currentTouchID) mDragID = -10;
        mCalculatedBounds = false;
        mShouldMove = shouldMove;
        if (!mShouldMove) return;
        mPressed = pressed;
        if (pressed)
        {
            mMomentum = Vector3.zero;
            mScroll = 0f;
            DisableSpring();
        }
        else
        {
            if (restrictWithinPanel && mPanel.clipping != UIDrawCall.Clipping.None)
                RestrictWithinBounds(dragEffect == DragEffect.None, canMoveHorizontally, canMoveVertically);
            if (mDragStarted && onDragFinished != null) onDragFinished();
            if (!mShouldMove && onStoppedMoving != null) onStoppedMoving();
        }
    }

    // Moves the content with the present touch's delta.
    public void Drag()
    {
        if (!enabled || !NGUITools.GetActive(gameObject) || !mShouldMove || UICamera.currentTouch == null) return;
        if (mDragID == -10) mDragID = UICamera.currentTouchID;
        if (!mDragStarted)
        {
            mDragStarted = true;
            if (onDragStarted != null) onDragStarted();
        }
        Vector2 delta = UICamera.currentTouch.delta;
        Vector3 offset = new Vector3(delta.x, delta.y, 0f);
        if (movement == Movement.Horizontal) offset.y = 0f;
        else if (movement == Movement.Vertical) offset.x = 0f;
        else if (movement == Movement.Custom)
        {
            offset.x *= customMovement.x;
            offset.y *= customMovement.y;
        }
        MoveRelative(offset);
        mMomentum = Vector3.Lerp(mMomentum, mMomentum + offset * (0.01f * momentumAmount), 0.67f);
        if (restrictWithinPanel && mPanel.clipping != UIDrawCall.Clipping.None && dragEffect != DragEffect.MomentumAndSpring)
            RestrictWithinBounds(true, canMoveHorizontally, canMoveVertically);
    }

    public void Scroll(float delta)
    {
        if (!enabled || !NGUITools.GetActive(gameObject) || scrollWheelFactor == 0f) return;
        DisableSpring();
        mShouldMove |= shouldMove;
        if (Mathf.Sign(mScroll) != Mathf.Sign(delta)) mScroll = 0f;
        mScroll += delta * scrollWheelFactor;
    }

    // Eases the momentum out after a release.
    protected virtual void LateUpdate()
    {
        if (mPanel == null) return;
        float delta = RealTime.deltaTime;
        if (mShouldMove && !mPressed)
        {
            if (movement == Movement.Horizontal) mMomentum -= new Vector3(mScroll * 0.05f, 0f, 0f);
            else if (movement == Movement.Vertical) mMomentum -= new Vector3(0f, mScroll * 0.05f, 0f);
            else mMomentum -= new Vector3(mScroll * customMovement.x * 0.05f, mScroll * customMovement.y * 0.05f, 0f);
            mScroll = NGUIMath.SpringLerp(mScroll, 0f, 20f, delta);

            if (mMomentum.magnitude > 0.0001f)
            {
                Vector3 offset = NGUIMath.SpringDampen(ref mMomentum, 9f, delta);
                MoveRelative(offset);
                if (restrictWithinPanel && mPanel.clipping != UIDrawCall.Clipping.None)
                    RestrictWithinBounds(false, canMoveHorizontally, canMoveVertically);
                if (onMomentumMove != null) onMomentumMove();
            }
            else
            {
                mScroll = 0f;
                mMomentum = Vector3.zero;
                SpringPanel sp = GetComponent<SpringPanel>();
                if (sp != null && sp.enabled) return;
                mShouldMove = false;
                if (onStoppedMoving != null) onStoppedMoving();
            }
        }
        else
        {
            mScroll = 0f;
            NGUIMath.SpringDampen(ref mMomentum, 9f, delta);
        }
    }
}
