using System.Collections.Generic;

/// <summary>
/// The data a UIListContent shows, one item per row; UpdateItem redraws the row of an item.
/// </summary>
public class ListCollection
{
    private readonly List<object> items = new List<object>();

    /// <summary>
    /// Raised by UpdateItem with the item to redraw.
    /// </summary>
    public event System.Action<object> ItemUpdated;

    public object this[int index]
    {
        get { return items[index]; }
        set { items[index] = value; }
    }

    public int Count
    {
        get { return items.Count; }
    }

    public void Add(object item)
    {
        items.Add(item);
    }

    public void Clear()
    {
        items.Clear();
    }

    public int IndexOf(object item)
    {
        return items.IndexOf(item);
    }

    public void UpdateItem(object item)
    {
        if (ItemUpdated != null)
        {
            ItemUpdated(item);
        }
    }
}
