// Stand-in for NGUI's UIWidget (NGUI library, see README): a rectangle drawn in a panel, with colour,
// alpha, depth, size and pivot. Nothing is drawn here; the values are kept and used for layout. A
// box collider on a widget of a view is the widget's size, as NGUI's editor makes and saves it.
using UnityEngine;

public class UIWidget : UIRect, ISerializationCallbackReceiver
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

    [SerializeField] protected Color mColor = Color.white;
    [SerializeField] protected Pivot mPivot = Pivot.Center;
    [SerializeField] protected int mWidth = 100;
    [SerializeField] protected int mHeight = 100;
    [SerializeField] protected int mDepth = 0;

    UIPanel mPanel;

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }

    public override float alpha
    {
        get { return mColor.a; }
        set { mColor.a = value; }
    }

    public virtual Pivot pivot
    {
        get { return mPivot; }
        set { mPivot = value; }
    }

    public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(pivot); } }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public virtual int minWidth { get { return 2; } }
    public virtual int minHeight { get { return 2; } }

    public int width
    {
        get { return mWidth; }
        set { mWidth = Mathf.Max(value, minWidth); }
    }

    public int height
    {
        get { return mHeight; }
        set { mHeight = Mathf.Max(value, minHeight); }
    }

    public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }

    public void OnBeforeSerialize() { }

    public void OnAfterDeserialize()
    {
        BoxCollider box = GetComponent<BoxCollider>();
        if (box != null) NGUITools.UpdateWidgetCollider(box, false);
    }

    // Shown: enabled, on an active object, not fully transparent.
    public bool isVisible { get { return enabled && gameObject.activeInHierarchy && finalAlpha > 0.001f; } }

    // The panel it is drawn in.
    public UIPanel panel
    {
        get
        {
            if (mPanel == null) mPanel = NGUITools.FindInParents<UIPanel>(transform);
            return mPanel;
        }
    }

    // The rectangle relative to the pivot: x left, y bottom, z right, w top.
    public virtual Vector4 drawingDimensions
    {
        get
        {
            Vector2 offset = pivotOffset;
            float x0 = -offset.x * mWidth;
            float y0 = -offset.y * mHeight;
            return new Vector4(x0, y0, x0 + mWidth, y0 + mHeight);
        }
    }

    public override Vector3[] localCorners
    {
        get
        {
            Vector2 offset = pivotOffset;
            float x0 = -offset.x * mWidth;
            float y0 = -offset.y * mHeight;
            float x1 = x0 + mWidth;
            float y1 = y0 + mHeight;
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

    public void SetDimensions(int w, int h)
    {
        width = w;
        height = h;
    }

    // Places and sizes the widget so that it covers the rectangle (x, y bottom left, in the parent's
    // space).
    public override void SetRect(float x, float y, float width, float height)
    {
        Vector2 po = pivotOffset;
        float fx = Mathf.Lerp(x, x + width, po.x);
        float fy = Mathf.Lerp(y, y + height, po.y);
        int finalWidth = Mathf.FloorToInt(width + 0.5f);
        int finalHeight = Mathf.FloorToInt(height + 0.5f);
        if (po.x == 0.5f) finalWidth = (finalWidth >> 1) << 1;
        if (po.y == 0.5f) finalHeight = (finalHeight >> 1) << 1;
        Transform t = transform;
        Vector3 pos = t.localPosition;
        pos.x = Mathf.Floor(fx + 0.5f);
        pos.y = Mathf.Floor(fy + 0.5f);
        t.localPosition = pos;
        this.width = finalWidth;
        this.height = finalHeight;
    }

    // Snaps the position to whole units (and, for sprites and labels, the size to their content).
    public virtual void MakePixelPerfect()
    {
        Vector3 pos = transform.localPosition;
        pos.x = Mathf.Round(pos.x);
        pos.y = Mathf.Round(pos.y);
        pos.z = Mathf.Round(pos.z);
        transform.localPosition = pos;
    }

    public override void ParentHasChanged()
    {
        base.ParentHasChanged();
        mPanel = null;
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        mPanel = null;
    }
}
