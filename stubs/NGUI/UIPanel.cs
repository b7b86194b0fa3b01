// Stand-in for NGUI's UIPanel (NGUI library, see README): a group of widgets drawn together, with a
// depth, an alpha and an optional clip region (baseClipRegion, moved by clipOffset when a scroll
// view scrolls). Nothing is drawn; the values are kept for scroll views and layout.
using System.Collections.Generic;
using UnityEngine;

public class UIPanel : UIRect
{
    // The enabled panels, lowest depth first.
    public static List<UIPanel> list = new List<UIPanel>();

    [SerializeField] float mAlpha = 1f;
    [SerializeField] UIDrawCall.Clipping mClipping = UIDrawCall.Clipping.None;
    [SerializeField] Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
    [SerializeField] Vector2 mClipSoftness = new Vector2(4f, 4f);
    [SerializeField] Vector2 mClipOffset = Vector2.zero;
    [SerializeField] int mDepth = 0;

    public bool softBorderPadding = true;

    public override float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }

    public int depth
    {
        get { return mDepth; }
        set
        {
            if (mDepth == value) return;
            mDepth = value;
            list.Sort(CompareFunc);
        }
    }

    public static int CompareFunc(UIPanel a, UIPanel b)
    {
        if (a == b) return 0;
        if (a == null) return 1;
        if (b == null) return -1;
        return a.mDepth.CompareTo(b.mDepth);
    }

    // One above the deepest enabled panel.
    public static int nextUnusedDepth
    {
        get
        {
            int highest = int.MinValue;
            foreach (UIPanel p in list) highest = Mathf.Max(highest, p.depth);
            return highest == int.MinValue ? 0 : highest + 1;
        }
    }

    public UIDrawCall.Clipping clipping
    {
        get { return mClipping; }
        set { mClipping = value; }
    }

    public bool hasClipping { get { return mClipping == UIDrawCall.Clipping.SoftClip || mClipping == UIDrawCall.Clipping.TextureMask; } }

    // The clip region: x, y its centre, z, w its size, in the panel's space.
    public Vector4 baseClipRegion
    {
        get { return mClipRange; }
        set { mClipRange = value; }
    }

    public Vector4 clipRange
    {
        get { return baseClipRegion; }
        set { baseClipRegion = value; }
    }

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set { mClipOffset = value; }
    }

    public Vector2 clipSoftness
    {
        get { return mClipSoftness; }
        set { mClipSoftness = value; }
    }

    // The region shown: the clip region moved by the offset, or the screen when not clipped.
    public Vector4 finalClipRegion
    {
        get
        {
            Vector2 size = GetViewSize();
            if (mClipping != UIDrawCall.Clipping.None)
                return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, size.x, size.y);
            return new Vector4(0f, 0f, size.x, size.y);
        }
    }

    public float width { get { return GetViewSize().x; } }
    public float height { get { return GetViewSize().y; } }

    public Vector2 GetViewSize()
    {
        if (mClipping != UIDrawCall.Clipping.None) return new Vector2(mClipRange.z, mClipRange.w);
        UIRoot root = NGUITools.FindInParents<UIRoot>(transform);
        float h = root != null ? root.activeHeight : Screen.height;
        float w = Screen.height > 0 ? h * Screen.width / Screen.height : h;
        return new Vector2(w, h);
    }

    public override Vector3[] localCorners
    {
        get
        {
            Vector4 cr = finalClipRegion;
            float x0 = cr.x - 0.5f * cr.z;
            float y0 = cr.y - 0.5f * cr.w;
            float x1 = x0 + cr.z;
            float y1 = y0 + cr.w;
            return new[] { new Vector3(x0, y0), new Vector3(x0, y1), new Vector3(x1, y1), new Vector3(x1, y0) };
        }
    }

    public override Vector3[] worldCorners
    {
        get
        {
            Vector3[] corners = localCorners;
            Transform t = transform;
            for (int i = 0; i < 4; ++i) corners[i] = t.TransformPoint(corners[i]);
            return corners;
        }
    }

    // Sets the clip region to the rectangle (centre x, y), its size rounded to even units.
    public override void SetRect(float x, float y, float width, float height)
    {
        int finalWidth = Mathf.FloorToInt(width + 0.5f);
        int finalHeight = Mathf.FloorToInt(height + 0.5f);
        finalWidth = (finalWidth >> 1) << 1;
        finalHeight = (finalHeight >> 1) << 1;
        if (finalWidth < 2) finalWidth = 2;
        if (finalHeight < 2) finalHeight = 2;
        baseClipRegion = new Vector4(Mathf.Floor(x + 0.5f), Mathf.Floor(y + 0.5f), finalWidth, finalHeight);
    }

    // How far content spanning min..max (panel space) must move to lie in the shown region.
    public virtual Vector3 CalculateConstrainOffset(Vector2 min, Vector2 max)
    {
        Vector4 cr = finalClipRegion;
        float offsetX = cr.z * 0.5f;
        float offsetY = cr.w * 0.5f;
        Vector2 minArea = new Vector2(cr.x - offsetX, cr.y - offsetY);
        Vector2 maxArea = new Vector2(cr.x + offsetX, cr.y + offsetY);
        if (softBorderPadding && mClipping == UIDrawCall.Clipping.SoftClip)
        {
            minArea.x += mClipSoftness.x;
            minArea.y += mClipSoftness.y;
            maxArea.x -= mClipSoftness.x;
            maxArea.y -= mClipSoftness.y;
        }
        return NGUIMath.ConstrainRect(min, max, minArea, maxArea);
    }

    // Whether the world point lies in the shown region.
    public bool IsVisible(Vector3 worldPos)
    {
        if (mClipping == UIDrawCall.Clipping.None) return true;
        Vector3 local = transform.InverseTransformPoint(worldPos);
        Vector4 cr = finalClipRegion;
        return Mathf.Abs(local.x - cr.x) <= cr.z * 0.5f && Mathf.Abs(local.y - cr.y) <= cr.w * 0.5f;
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        if (!list.Contains(this))
        {
            list.Add(this);
            list.Sort(CompareFunc);
        }
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        list.Remove(this);
    }
}
