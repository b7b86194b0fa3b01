// Stand-in for NGUI's UIDraggableCamera (NGUI library, see README), in the form the game's code
// calls it: a camera dragged over a map. Press/Drag move it against the drag (one screen unit times
// DragsScale per unit), kept inside the widgets under rootForBounds; after the release its momentum
// eases out over the engine's frames. isCan turns dragging off, CleraShaking stops the momentum,
// CheckBounds says whether the view sticks out of the bounds, ConstrainToBounds moves it back in.
using UnityEngine;

public class UIDraggableCamera : MonoBehaviour
{
    public enum DragEffect { None, Momentum, MomentumAndSpring }

    public Transform rootForBounds;
    public Vector2 scale = Vector2.one;
    public float scrollWheelFactor = 0f;
    public DragEffect dragEffect = DragEffect.MomentumAndSpring;
    public bool smoothDragStart = true;
    public float momentumAmount = 35f;
    // Whether a drag moves the camera.
    public bool isCan = true;
    // Units the camera moves per screen unit dragged.
    public float DragsScale = 1f;

    [System.NonSerialized] Camera mCam;
    [System.NonSerialized] Bounds mBounds;
    [System.NonSerialized] Vector2 mMomentum = Vector2.zero;
    [System.NonSerialized] float mScroll = 0f;
    [System.NonSerialized] bool mPressed = false;
    [System.NonSerialized] bool mDragStarted = false;

    void Awake() { mCam = GetComponent<Camera>(); }

    // Stops the momentum of the last drag.
    public void CleraShaking()
    {
        mMomentum = Vector2.zero;
        mScroll = 0f;
    }

    // How far the camera's view sticks out of the bounds.
    public Vector3 CalculateConstrainOffset()
    {
        if (rootForBounds == null || rootForBounds.childCount == 0 || mCam == null) return Vector3.zero;
        Rect r = mCam.rect;
        Vector3 bottomLeft = mCam.ScreenToWorldPoint(new Vector3(r.xMin * Screen.width, r.yMin * Screen.height, 0f));
        Vector3 topRight = mCam.ScreenToWorldPoint(new Vector3(r.xMax * Screen.width, r.yMax * Screen.height, 0f));
        return NGUIMath.ConstrainRect(new Vector2(mBounds.min.x, mBounds.min.y), new Vector2(mBounds.max.x, mBounds.max.y), bottomLeft, topRight);
    }

    // Whether the camera's view sticks out of the bounds.
    public bool CheckBounds()
    {
        if (rootForBounds == null) return false;
        mBounds = NGUIMath.CalculateAbsoluteWidgetBounds(rootForBounds);
        return CalculateConstrainOffset().sqrMagnitude > 0f;
    }

    // Moves the camera back inside the bounds, at once or with a spring; true when it had to move.
    public bool ConstrainToBounds(bool immediate)
    {
        if (rootForBounds == null) return false;
        Vector3 offset = CalculateConstrainOffset();
        if (offset.sqrMagnitude <= 0f) return false;
        if (immediate) transform.position -= offset;
        else
        {
            SpringPosition sp = SpringPosition.Begin(gameObject, transform.position - offset, 13f);
            sp.ignoreTimeScale = true;
            sp.worldSpace = true;
        }
        return true;
    }

    public void Press(bool isPressed)
    {
        if (isPressed) mDragStarted = false;
        if (rootForBounds == null) return;
        mPressed = isPressed;
        if (isPressed)
        {
            mBounds = NGUIMath.CalculateAbsoluteWidgetBounds(rootForBounds);
            mMomentum = Vector2.zero;
            mScroll = 0f;
            SpringPosition sp = GetComponent<SpringPosition>();
            if (sp != null) sp.enabled = false;
        }
        else if (dragEffect == DragEffect.MomentumAndSpring) ConstrainToBounds(false);
    }

    public void Drag(Vector2 delta)
    {
        if (!isCan) return;
        if (smoothDragStart && !mDragStarted)
        {
            mDragStarted = true;
            return;
        }
        Vector2 offset = Vector2.Scale(delta * DragsScale, -scale);
        transform.localPosition += new Vector3(offset.x, offset.y, 0f);
        mMomentum = Vector2.Lerp(mMomentum, mMomentum + offset * (0.01f * momentumAmount), 0.67f);
        if (dragEffect != DragEffect.MomentumAndSpring && ConstrainToBounds(true)) CleraShaking();
    }

    public void Scroll(float delta)
    {
        if (enabled && NGUITools.GetActive(gameObject))
        {
            if (Mathf.Sign(mScroll) != Mathf.Sign(delta)) mScroll = 0f;
            mScroll += delta * scrollWheelFactor;
        }
    }

    void Update()
    {
        float delta = RealTime.deltaTime;
        if (mPressed)
        {
            SpringPosition sp = GetComponent<SpringPosition>();
            if (sp != null) sp.enabled = false;
            mScroll = 0f;
            return;
        }
        mMomentum += scale * (mScroll * 20f);
        mScroll = NGUIMath.SpringLerp(mScroll, 0f, 20f, delta);
        if (mMomentum.magnitude > 0.01f)
        {
            Vector2 step = NGUIMath.SpringDampen(ref mMomentum, 9f, delta);
            transform.localPosition += new Vector3(step.x, step.y, 0f);
            if (rootForBounds != null)
            {
                mBounds = NGUIMath.CalculateAbsoluteWidgetBounds(rootForBounds);
                if (!ConstrainToBounds(dragEffect == DragEffect.None))
                {
                    SpringPosition sp = GetComponent<SpringPosition>();
                    if (sp != null) sp.enabled = false;
                }
            }
        }
        else
        {
            mScroll = 0f;
            mMomentum = Vector2.zero;
        }
    }
}
