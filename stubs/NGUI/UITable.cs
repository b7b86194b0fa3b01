// Stand-in for NGUI's UITable (NGUI library, see README): lays its children out in a table whose
// cells take the size of each child's widgets: `columns` to a row (0: one row), padding around each,
// rows going down (or up), in the order of their names when sorted. Reposition lays out at once;
// repositionNow = true in the next Update; it also lays out when it starts.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lays out the child transforms in a table whose cell sizes come from each child's scaled widget
/// bounds. GetChildList gathers the children (only active ones when hideInactive) and orders them
/// with a stable insertion sort, so children that compare equal keep their child order.
/// RepositionVariableSize then places them, and Reposition may shift the table back inside its
/// panel before running onReposition. Start lays out once; repositionNow defers a layout to the
/// next LateUpdate, and both then disable the component.
/// </summary>
public class UITable : UIWidgetContainer
{
    public delegate void OnReposition();

    public enum Direction { Down, Up }
    public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }

    public int columns = 0;
    public Direction direction = Direction.Down;
    public Sorting sorting = Sorting.None;
    public bool hideInactive = true;
    public bool keepWithinPanel = false;
    public Vector2 padding = Vector2.zero;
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

    public List<Transform> GetChildList()
    {
        Transform myTrans = transform;
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < myTrans.childCount; ++i)
        {
            Transform t = myTrans.GetChild(i);
            if (!hideInactive || (t != null && t.gameObject.activeSelf)) list.Add(t);
        }
        System.Comparison<Transform> cmp = null;
        if (sorting == Sorting.Alphabetic) cmp = UIGrid.SortByName;
        else if (sorting == Sorting.Horizontal) cmp = UIGrid.SortHorizontal;
        else if (sorting == Sorting.Vertical) cmp = UIGrid.SortVertical;
        else if (sorting == Sorting.Custom) cmp = onCustomSort;
        if (cmp != null)
        {
            // stable insertion sort
            for (int i = 1; i < list.Count; ++i)
            {
                Transform t = list[i];
                int j = i - 1;
                while (j >= 0 && cmp(list[j], t) > 0) { list[j + 1] = list[j]; --j; }
                list[j + 1] = t;
            }
        }
        return list;
    }

    protected virtual void Start()
    {
        Reposition();
        enabled = false;
    }

    protected virtual void LateUpdate()
    {
        if (mReposition) Reposition();
        enabled = false;
    }

    public virtual void Reposition()
    {
        mReposition = false;
        List<Transform> ch = GetChildList();
        if (ch.Count > 0) RepositionVariableSize(ch);
        if (keepWithinPanel)
        {
            UIPanel panel = NGUITools.FindInParents<UIPanel>(gameObject);
            if (panel != null)
            {
                Bounds b = NGUIMath.CalculateRelativeWidgetBounds(panel.transform, transform);
                Vector3 offset = panel.CalculateConstrainOffset(b.min, b.max);
                if (offset.sqrMagnitude > 0.0001f) transform.localPosition += offset;
            }
        }
        if (onReposition != null) onReposition();
    }

    // Each row is as tall as its tallest cell, each column as wide as its widest.
    protected void RepositionVariableSize(List<Transform> children)
    {
        int cols = columns > 0 ? children.Count / columns + 1 : 1;
        int rows = columns > 0 ? columns : children.Count;
        Bounds[,] bounds = new Bounds[cols, rows];
        Bounds[] boundsRows = new Bounds[rows];
        Bounds[] boundsCols = new Bounds[cols];
        int x = 0, y = 0;

        for (int i = 0; i < children.Count; ++i)
        {
            Transform t = children[i];
            Bounds b = NGUIMath.CalculateRelativeWidgetBounds(t, !hideInactive);
            Vector3 scale = t.localScale;
            b.min = Vector3.Scale(b.min, scale);
            b.max = Vector3.Scale(b.max, scale);
            bounds[y, x] = b;
            boundsRows[x].Encapsulate(b);
            boundsCols[y].Encapsulate(b);
            if (++x >= columns && columns > 0)
            {
                x = 0;
                ++y;
            }
        }

        x = 0;
        y = 0;
        float xOffset = 0f, yOffset = 0f;
        for (int i = 0; i < children.Count; ++i)
        {
            Transform t = children[i];
            Bounds b = bounds[y, x];
            Bounds br = boundsRows[x];
            Bounds bc = boundsCols[y];
            Vector3 pos = t.localPosition;
            pos.x = xOffset + b.extents.x - b.center.x + padding.x;
            if (direction == Direction.Down) pos.y = -yOffset - b.extents.y - b.center.y - padding.y;
            else pos.y = yOffset + b.extents.y - b.center.y - (b.size.y - bc.size.y) + padding.y;
            xOffset += br.size.x + padding.x * 2f;
            t.localPosition = pos;
            if (++x >= columns && columns > 0)
            {
                x = 0;
                ++y;
                xOffset = 0f;
                yOffset += bc.size.y + padding.y * 2f;
            }
        }
    }
}
