using System.Collections.Generic;
using System.Linq;
using SLua;
using UnityEngine;

/// <summary>
/// A scrolling grid that shows a long data list with a few recycled items: as many columns of
/// CellWidth as the scroll view's clip area holds, rows of CellHeight downwards from Area's
/// origin. It makes items for the visible rows and DumpItemN rows more on each side; as the view
/// scrolls, the items that leave those rows move to the rows coming in and show their data. Each
/// item is a copy of ItemGo carrying a BaseCustomItem.
/// </summary>
[CustomLuaClass]
public class CustomGrid : MonoBehaviour
{
    public float CellWidth = 100f;
    public float CellHeight = 100f;

    /// <summary>
    /// Rows of items kept beyond each edge of the visible area.
    /// </summary>
    public int DumpItemN = 2;
    public Vector3 ItemScale = Vector3.one;

    public UIScrollView ScrollView;

    [HideInInspector]
    public GameObject Area;

    /// <summary>
    /// The item template; it stays hidden under Area.
    /// </summary>
    [HideInInspector]
    public GameObject ItemGo;

    private UIPanel panel;
    private List<object> dataList;
    private readonly List<BaseCustomItem> itemList = new List<BaseCustomItem>();
    private int columns = 1;
    private int poolSize;
    private int firstIndex;
    private float zeroOffsetY;
    private bool isReady;

    public BaseCustomItem[] GetItemList()
    {
        return itemList.ToArray();
    }

    public int GetDataLength()
    {
        return dataList == null ? 0 : dataList.Count;
    }

    /// <summary>
    /// The item showing that index of the data, null when none does.
    /// </summary>
    public BaseCustomItem GetItem(int index)
    {
        for (int i = 0; i < itemList.Count; i++)
        {
            if (itemList[i].itemIndex == index)
            {
                return itemList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// The first data index of the top visible row; setting it scrolls that row to the top.
    /// </summary>
    public int Index
    {
        get { return firstIndex; }
        set
        {
            if (!isReady || ScrollView == null)
            {
                return;
            }
            int row = Mathf.Max(0, Mathf.Min(value, GetDataLength() - 1)) / columns;
            ScrollView.ResetPosition();
            ScrollView.MoveRelative(new Vector3(0f, row * CellHeight));
        }
    }

    public void SetData(List<object> list, GameObject go)
    {
        Clear();
        if (ItemGo != null && ItemGo != go)
        {
            Destroy(ItemGo);
        }
        ItemGo = go;
        dataList = list;
        if (ItemGo == null)
        {
            Debug.LogError("CustomGrid: item is null");
            return;
        }
        Init();
        ItemGo.transform.parent = Area.transform;
        ItemGo.SetActive(false);
        if (gameObject.activeInHierarchy)
        {
            Build();
        }
    }

    public void SetData(LuaTable list, GameObject go)
    {
        SetData(FromLua(list), go);
    }

    /// <summary>
    /// Builds the items of data set while the grid was inactive.
    /// </summary>
    public void OnEnable()
    {
        if (!isReady && dataList != null && ItemGo != null)
        {
            Build();
        }
    }

    /// <summary>
    /// Every item shows its data again.
    /// </summary>
    public void UpdateData()
    {
        for (int i = 0; i < itemList.Count; i++)
        {
            itemList[i].OnSetItemData(itemList[i].itemIndex, itemList[i].data);
        }
    }

    /// <summary>
    /// Takes a new data list of the same length: every item shows its index of it.
    /// </summary>
    public void UpdateData(List<object> list)
    {
        dataList = list;
        for (int i = 0; i < itemList.Count; i++)
        {
            BaseCustomItem item = itemList[i];
            if (item.itemIndex < list.Count)
            {
                item.OnSetItemData(item.itemIndex, list[item.itemIndex]);
            }
        }
    }

    public void UpdateData(LuaTable list)
    {
        UpdateData(FromLua(list));
    }

    /// <summary>
    /// Takes a new data list of any length: the items are made again for it, from the top.
    /// </summary>
    public void UpdataData2(List<object> list)
    {
        if (list.Count == GetDataLength())
        {
            UpdateData(list);
            return;
        }
        Clear();
        dataList = list;
        if (ItemGo != null && gameObject.activeInHierarchy)
        {
            Build();
        }
    }

    private void Init()
    {
        if (Area != null)
        {
            return;
        }
        Area = NGUITools.AddChild(gameObject);
        Area.name = "AREA";
        if (ScrollView == null && transform.parent != null)
        {
            ScrollView = transform.parent.GetComponent<UIScrollView>();
        }
        if (ScrollView != null)
        {
            panel = ScrollView.GetComponent<UIPanel>();
        }
    }

    private void Clear()
    {
        for (int i = 0; i < itemList.Count; i++)
        {
            Destroy(itemList[i].gameObject);
        }
        itemList.Clear();
        isReady = false;
        firstIndex = 0;
    }

    private void Build()
    {
        int count = dataList.Count;
        columns = 1;
        int visibleRows = 0;
        if (panel != null)
        {
            columns = Mathf.Max(1, Mathf.FloorToInt(panel.clipRange.z / CellWidth));
            visibleRows = Mathf.CeilToInt(panel.clipRange.w / CellHeight);
        }
        poolSize = Mathf.Min((visibleRows + DumpItemN * 2) * columns, count);
        for (int i = 0; i < poolSize; i++)
        {
            GameObject go = NGUITools.AddChild(Area, ItemGo);
            go.SetActive(true);
            go.transform.localScale = ItemScale;
            BaseCustomItem item = go.GetComponent<BaseCustomItem>();
            if (!string.IsNullOrEmpty(item.luatable))
            {
                ScriptManager.Instance.GetScriptBehaviour(item.luatable, go);
            }
            itemList.Add(item);
            item.OnCreate();
            Show(item, i);
        }
        if (ScrollView != null)
        {
            ScrollView.ResetPosition();
        }
        zeroOffsetY = panel != null ? panel.clipOffset.y : 0f;
        isReady = true;
    }

    private void Show(BaseCustomItem item, int index)
    {
        item.transform.localPosition = new Vector3(index % columns * CellWidth, -(index / columns) * CellHeight, 0f);
        item.OnSetItemData(index, dataList[index]);
    }

    private void LateUpdate()
    {
        if (!isReady || panel == null || itemList.Count == 0)
        {
            return;
        }
        int count = dataList.Count;
        int rows = (count + columns - 1) / columns;
        int poolRows = (poolSize + columns - 1) / columns;
        int topRow = Mathf.FloorToInt((zeroOffsetY - panel.clipOffset.y) / CellHeight);
        int startRow = Mathf.Max(0, Mathf.Min(topRow - DumpItemN, rows - poolRows));
        firstIndex = Mathf.Max(0, Mathf.Min(topRow, rows - 1)) * columns;
        int start = startRow * columns;
        int end = Mathf.Min(start + poolSize, count);

        // Items outside [start, end) move to the indices of that range no item shows.
        List<BaseCustomItem> free = new List<BaseCustomItem>();
        bool[] shown = new bool[end - start];
        for (int i = 0; i < itemList.Count; i++)
        {
            int index = itemList[i].itemIndex;
            if (index >= start && index < end)
            {
                shown[index - start] = true;
            }
            else
            {
                free.Add(itemList[i]);
            }
        }
        for (int i = 0; i < shown.Length && free.Count > 0; i++)
        {
            if (!shown[i])
            {
                Show(free[free.Count - 1], start + i);
                free.RemoveAt(free.Count - 1);
            }
        }
    }

    private static List<object> FromLua(LuaTable list)
    {
        List<object> result = new List<object>();
        for (int i = 0, len = list.Count(); i < len; i++)
        {
            result.Add(list[i + 1]);
        }
        return result;
    }
}
