using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A plain vertical list: one copy of itemPrefab per entry of objectList, each item height below
/// the one before, under a mount xOffset to the right; initFun (else the item's BaseItem) fills each
/// item with its entry.
/// </summary>
public class ItemList : MonoBehaviour
{
    public GameObject itemPrefab;
    public float xOffset;
    public List<object> objectList;
    public Action<GameObject, object> initFun;

    private float itemHeight;
    private GameObject mount;
    private readonly List<GameObject> items = new List<GameObject>();

    public void SetHeight(float height)
    {
        itemHeight = height;
    }

    public void SetMountLoc(float x)
    {
        xOffset = x;
        Mount().transform.localPosition = new Vector3(x, 0f, 0f);
    }

    /// <summary>
    /// Makes the items of objectList again.
    /// </summary>
    public void SetData()
    {
        ClearAllItem();
        if (objectList == null || itemPrefab == null)
        {
            return;
        }
        for (int i = 0; i < objectList.Count; i++)
        {
            GameObject go = NGUITools.AddChild(Mount(), itemPrefab);
            go.SetActive(true);
            go.transform.localPosition = new Vector3(0f, -i * itemHeight, 0f);
            items.Add(go);
            if (initFun != null)
            {
                initFun(go, objectList[i]);
            }
            else if (go.GetComponent<BaseItem>() != null)
            {
                // Without initFun the item's own BaseItem takes its entry.
                go.GetComponent<BaseItem>().SetData(objectList[i]);
            }
        }
        ResetPosition();
    }

    public void ClearAllItem()
    {
        foreach (GameObject go in items)
        {
            if (go != null)
            {
                Destroy(go);
            }
        }
        items.Clear();
    }

    /// <summary>
    /// Scrolls back to the first item.
    /// </summary>
    public void ResetPosition()
    {
        UIScrollView scroll = GetComponent<UIScrollView>();
        if (scroll != null)
        {
            scroll.ResetPosition();
        }
    }

    /// <summary>
    /// Scrolls to the last item.
    /// </summary>
    public void ResetToBottom()
    {
        UIScrollView scroll = GetComponent<UIScrollView>();
        if (scroll != null)
        {
            scroll.SetDragAmount(0f, 1f, false);
        }
    }

    private GameObject Mount()
    {
        if (mount == null)
        {
            mount = NGUITools.AddChild(gameObject);
            mount.name = "Mount";
            mount.transform.localPosition = new Vector3(xOffset, 0f, 0f);
        }
        return mount;
    }
}
