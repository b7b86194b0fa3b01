using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A list that makes one row per item of its DataProvider: each row is a copy of ItemRenderer
/// carrying the ComType renderer, whose Data is the item. A UIGrid or UITable on the same object
/// lays the rows out.
/// </summary>
public class UIListContent : MonoBehaviour
{
    private ListCollection dataProvider;

    /// <summary>
    /// The UIItemRenderer class each row carries.
    /// </summary>
    public Type ComType;

    /// <summary>
    /// The prefab of a row.
    /// </summary>
    public GameObject ItemRenderer;

    /// <summary>
    /// Given to every row's renderer.
    /// </summary>
    public TypeEventHandler eventHandler;

    /// <summary>
    /// The rows, in the order of the data.
    /// </summary>
    public readonly List<GameObject> ListChildren = new List<GameObject>();

    public ListCollection DataProvider
    {
        get { return dataProvider; }
        set
        {
            if (dataProvider != null)
            {
                dataProvider.ItemUpdated -= OnItemUpdated;
            }
            dataProvider = value;
            if (dataProvider != null)
            {
                dataProvider.ItemUpdated += OnItemUpdated;
            }
            Refresh();
        }
    }

    private void Refresh()
    {
        int count = dataProvider != null ? dataProvider.Count : 0;
        while (ListChildren.Count > count)
        {
            GameObject last = ListChildren[ListChildren.Count - 1];
            ListChildren.RemoveAt(ListChildren.Count - 1);
            last.transform.parent = null;
            Destroy(last);
        }
        for (int i = 0; i < count; i++)
        {
            if (i == ListChildren.Count)
            {
                GameObject row = NGUITools.AddChild(gameObject, ItemRenderer);
                row.SetActive(true);
                ListChildren.Add(row);
            }
            Render(ListChildren[i], dataProvider[i]);
        }
        UIGrid grid = GetComponent<UIGrid>();
        if (grid != null)
        {
            grid.Reposition();
        }
        UITable table = GetComponent<UITable>();
        if (table != null)
        {
            table.Reposition();
        }
    }

    private void Render(GameObject row, object item)
    {
        // Without a ComType the row keeps the renderer its ItemRenderer template carries.
        UIItemRenderer renderer = (ComType == null ? row.GetComponent<UIItemRenderer>() : row.GetComponent(ComType)) as UIItemRenderer;
        if (renderer == null)
        {
            renderer = row.AddComponent(ComType) as UIItemRenderer;
        }
        renderer.eventHandler = eventHandler;
        renderer.Data = item;
    }

    private void OnItemUpdated(object item)
    {
        int index = dataProvider.IndexOf(item);
        if (index >= 0 && index < ListChildren.Count)
        {
            Render(ListChildren[index], item);
        }
    }

    private void OnDestroy()
    {
        if (dataProvider != null)
        {
            dataProvider.ItemUpdated -= OnItemUpdated;
        }
    }
}
