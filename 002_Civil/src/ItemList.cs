using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A vertical list under a clipped UIPanel and UIScrollView: one clone of itemPrefab per entry of
/// objectList, from the top of the clip region down, each itemHeight apart and xOffset across;
/// initFun fills each clone with its entry.
/// </summary>
public class ItemList : MonoBehaviour
{
    public GameObject itemPrefab;
    public float xOffset;
    protected List<object> objectList;
    protected Action<GameObject, object> initFun;

    private int itemHeight;
    private readonly List<GameObject> items = new List<GameObject>();

    public void SetHeight(int height)
    {
        itemHeight = height;
    }

    public void SetMountLoc(float x)
    {
        xOffset = x;
        for (int i = 0; i < items.Count; i++)
        {
            items[i].transform.localPosition = ItemPosition(i);
        }
    }

    public void SetData()
    {
        ClearAllItem();
        if (objectList == null)
        {
            return;
        }
        for (int i = 0; i < objectList.Count; i++)
        {
            GameObject go = NGUITools.AddChild(gameObject, itemPrefab);
            go.SetActive(true);
            go.transform.localPosition = ItemPosition(i);
            items.Add(go);
            if (initFun != null)
            {
                initFun(go, objectList[i]);
            }
        }
        ResetPosition();
    }

    public void ClearAllItem()
    {
        for (int i = 0; i < items.Count; i++)
        {
            NGUITools.Destroy(items[i]);
        }
        items.Clear();
    }

    public void ResetPosition()
    {
        UIScrollView scroll = GetComponent<UIScrollView>();
        if (scroll != null)
        {
            scroll.ResetPosition();
        }
    }

    public void ResetToBottom()
    {
        UIScrollView scroll = GetComponent<UIScrollView>();
        if (scroll != null)
        {
            scroll.SetDragAmount(0f, 1f, false);
        }
    }

    // The first item's centre sits half an item below the clip region's top edge.
    private Vector3 ItemPosition(int index)
    {
        UIPanel panel = GetComponent<UIPanel>();
        float top = panel == null ? 0f : panel.finalClipRegion.y + panel.finalClipRegion.w / 2f;
        return new Vector3(xOffset, top - itemHeight / 2f - index * itemHeight, 0f);
    }
}
