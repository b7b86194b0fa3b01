using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A scroll view of variable-height items: Init makes one item per data entry from the item
/// template (this object's first child, kept hidden), stacked downwards by their widgets'
/// heights, and hands each to the caller to fill; distance is the height of the whole content.
/// </summary>
public class Syvenex_LoopScrollView : MonoBehaviour
{
    public int distance;

    private UIScrollView mScrollView;
    private GameObject template;
    private readonly List<Syvenex_LoopItemObject> items = new List<Syvenex_LoopItemObject>();

    public UIScrollView scrollView
    {
        get
        {
            if (mScrollView == null)
            {
                mScrollView = GetComponent<UIScrollView>();
            }
            return mScrollView;
        }
    }

    public void Init(List<object> dataList, Action<Syvenex_LoopItemObject, object> onItemInit)
    {
        if (template == null && transform.childCount > 0)
        {
            template = transform.GetChild(0).gameObject;
            template.SetActive(false);
        }
        foreach (Syvenex_LoopItemObject item in items)
        {
            Destroy(item.widget.gameObject);
        }
        items.Clear();
        if (dataList == null || template == null)
        {
            return;
        }
        float y = 0f;
        for (int i = 0; i < dataList.Count; i++)
        {
            GameObject go = NGUITools.AddChild(gameObject, template);
            go.SetActive(true);
            Syvenex_LoopItemObject item = new Syvenex_LoopItemObject();
            item.widget = go.GetComponent<UIWidget>();
            item.dataIndex = i;
            items.Add(item);
            if (onItemInit != null)
            {
                onItemInit(item, dataList[i]);
            }
            go.transform.localPosition = new Vector3(0f, y, 0f);
            y -= item.widget.height;
        }
    }

    public void MoveToTop()
    {
        scrollView.ResetPosition();
    }

    public void MoveToBottom()
    {
        scrollView.SetDragAmount(0f, 1f, false);
    }
}
