// Stand-in for NGUI's UIGrid (NGUI library, see README): lays its children out in cells of
// cellWidth x cellHeight, maxPerLine to a line (0: one line), horizontally (rows) or vertically
// (columns), the first cell at the origin, x to the right and y down, then the whole moved so the
// pivot sits at the origin. Reposition lays out at once; repositionNow = true lays out in the next
// Update. It also lays out when it starts. hideInactive skips inactive children; sorting orders
// the children (by name, by position or by onCustomSort) before they are placed.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : UIWidgetContainer
{
    public delegate void OnReposition();

    public enum Arrangement { Horizontal, Vertical, CellSnap }
    public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }

    public Arrangement arrangement = Arrangement.Horizontal;
    public Sorting sorting = Sorting.None;
    public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
    public int maxPerLine = 0;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool animateSmoothly = false;
    public bool hideInactive = false;
    public bool keepWithinPanel = false;
    public OnReposition onReposition;
    public System.Comparison<Transform> onCustomSort;

    [System.NonSerialized] protected bool mReposition = false;

    public bool repositionNow
    {
        set
        {
            if (value)
            {
                mReposition = true;
                enabled = true;
            }
        }
    }

    // The children to lay out, in order.
    public List<Transform> GetChildList()
    {
        Transform myTrans = transform;
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < myTrans.childCount; ++i)
        {
            Transform t = myTrans.GetChild(i);
            if (!hideInactive || (t != null && t.gameObject.activeSelf)) list.Add(t);
        }
        if (sorting != Sorting.None && arrangement != Arrangement.CellSnap)
        {
            if (sorting == Sorting.Alphabetic) Sort(list, SortByName);
            else if (sorting == Sorting.Horizontal) Sort(list, SortHorizontal);
            else if (sorting == Sorting.Vertical) Sort(list, SortVertical);
            else if (onCustomSort != null) Sort(list, onCustomSort);
        }
        return list;
    }

    // A stable sort: children that compare equal keep their order.
    static void Sort(List<Transform> list, System.Comparison<Transform> comparison)
    {
        for (int i = 1; i < list.Count; ++i)
        {
            Transform t = list[i];
            int j = i - 1;
            while (j >= 0 && comparison(list[j], t) > 0)
            {
                list[j + 1] = list[j];
                --j;
            }
            list[j + 1] = t;
        }
    }

    public static int SortByName(Transform a, Transform b) { return string.CompareOrdinal(a.name, b.name); }
    public static int SortHorizontal(Transform a, Transform b) { return a.localPosition.x.CompareTo(b.localPosition.x); }
    public static int SortVertical(Transform a, Transform b) { return b.localPosition.y.CompareTo(a.localPosition.y); }

    public Transform GetChild(int index)
    {
        List<Transform> list = GetChildList();
        return index < list.Count ? list[index] : null;
    }

    public void AddChild(Transform trans) { AddChild(trans, true); }

    public void AddChild(Transform trans, bool sort)
    {
        if (trans == null) return;
        trans.parent = transform;
        ResetPosition(GetChildList());
    }

    // Takes the child out of the grid (it is put under no parent) and lays the rest out again.
    public bool RemoveChild(Transform t)
    {
        if (t == null || t.parent != transform) return false;
        t.parent = null;
        ResetPosition(GetChildList());
        return true;
    }

    protected virtual void Start()
    {
        bool smooth = animateSmoothly;
        animateSmoothly = false;
        Reposition();
        animateSmoothly = smooth;
        enabled = false;
    }

    protected virtual void Update()
    {
        if (mReposition) Reposition();
        enabled = false;
    }

    public virtual void Reposition()
    {
        ResetPosition(GetChildList());
        if (keepWithinPanel) ConstrainWithinPanel();
        if (onReposition != null) onReposition();
    }

    // Moves the grid's content back inside its panel's region.
    public void ConstrainWithinPanel()
    {
        UIPanel panel = NGUITools.FindInParents<UIPanel>(gameObject);
        if (panel == null) return;
        Bounds b = NGUIMath.CalculateRelativeWidgetBounds(panel.transform, transform);
        Vector3 offset = panel.CalculateConstrainOffset(b.min, b.max);
        if (offset.sqrMagnitude > 0.0001f) transform.localPosition += offset;
    }

    protected void ResetPosition(List<Transform> list)
    {
        mReposition = false;
        int x = 0, y = 0, maxX = 0, maxY = 0;
        for (int i = 0, imax = list.Count; i < imax; ++i)
        {
            Transform t = list[i];
            Vector3 pos = t.localPosition;
            float depth = pos.z;
            if (arrangement == Arrangement.CellSnap)
            {
                if (cellWidth > 0) pos.x = Mathf.Round(pos.x / cellWidth) * cellWidth;
                if (cellHeight > 0) pos.y = Mathf.Round(pos.y / cellHeight) * cellHeight;
            }
            else pos = arrangement == Arrangement.Horizontal
                ? new Vector3(cellWidth * x, -cellHeight * y, depth)
                : new Vector3(cellWidth * y, -cellHeight * x, depth);

            if (animateSmoothly && Application.isPlaying) SpringPosition.Begin(t.gameObject, pos, 15f);
            else t.localPosition = pos;

            maxX = Mathf.Max(maxX, x);
            maxY = Mathf.Max(maxY, y);
            if (++x >= maxPerLine && maxPerLine > 0)
            {
                x = 0;
                ++y;
            }
        }

        if (pivot == UIWidget.Pivot.TopLeft) return;
        Vector2 po = NGUIMath.GetPivotOffset(pivot);
        float fx, fy;
        if (arrangement == Arrangement.Horizontal)
        {
            fx = Mathf.Lerp(0f, maxX * cellWidth, po.x);
            fy = Mathf.Lerp(-maxY * cellHeight, 0f, po.y);
        }
        else
        {
            fx = Mathf.Lerp(0f, maxY * cellWidth, po.x);
            fy = Mathf.Lerp(-maxX * cellHeight, 0f, po.y);
        }
        for (int i = 0; i < list.Count; ++i)
        {
            Transform t = list[i];
            SpringPosition sp = t.GetComponent<SpringPosition>();
            if (sp != null && sp.enabled)
            {
                sp.target.x -= fx;
                sp.target.y -= fy;
            }
            else
            {
                Vector3 pos = t.localPosition;
                pos.x -= fx;
                pos.y -= fy;
                t.localPosition = pos;
            }
        }
    }
}
