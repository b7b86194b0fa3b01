/*
 * Drives an NGUI scrolling list built on ItemList. Callers pass a list of data objects and an item
 * prefab, either given directly or loaded synchronously by path through AssetLoader. The panel,
 * scroll view and prefab are validated, then the row height and data go to the base class. While a
 * loaded asset is the current prefab, this list holds one reference to it; that reference is
 * released when another prefab replaces it, when the input is empty, or on destroy. If the object
 * is inactive when data arrives, the rows are filled in on OnEnable, and editor context-menu
 * helpers fill the list with numbered test labels.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class CustomItemList : ItemList
{
    /// <summary>
    /// Asset whose reference this list holds; null when the prefab was passed in directly.
    /// </summary>
    Asset asset;
    /// <summary>
    /// Set on the first check and never cleared, so CheckPanelTransform runs RealCheckPanel at most
    /// once per instance.
    /// </summary>
    bool isCheck;
    void OnEnable()
    {
        // Completes data set while the object was inactive; nothing happens until a prefab has
        // been assigned.
        if(itemPrefab != null)
          CheckAndSetData();
    }

    void OnDestroy()
    {
        Clear();
    }

    void Clear()
    {
        ClearAllItem();
        ClearOldAsset();
    }

    void ClearOldAsset()
    {
        if(asset != null)
        {
            asset.ReleaseRef();
            asset = null;
        }
    }

    public void SetItemData(List<object> list, string itemPath, Action<GameObject, object> gameObjectInitFun = null)
    {
        // Null or empty input removes existing rows and releases the held asset instead of keeping
        // an empty list.
        if(list == null || list.Count == 0)
        {
            Clear();
            return;
        }

        Asset tmpAsset = SingletonMono<AssetLoader>.Instance.SyncLoad(itemPath);
        // A failed load clears the list and also releases the previously held asset.
        if (tmpAsset == null)
        {
            Clear();
            return;
        }
        ClearOldAsset();
        asset = tmpAsset;
        asset.AddRef();
        itemPrefab = asset.mainObject as GameObject;
        objectList = list;
        initFun = gameObjectInitFun;
        CheckAndSetData();
    }

    public void SetItemData(List<object> list, GameObject itemPref, Action<GameObject, object> gameObjectInitFun = null)
    {
        // The prefab no longer comes from the held asset, so its reference is dropped. The list is
        // not checked for empty here.
        ClearOldAsset();
        objectList = list;
        itemPrefab = itemPref;
        initFun = gameObjectInitFun;
        CheckAndSetData();
    }

    void CheckAndSetData()
    {
        // Validation runs even while inactive, so a bad setup throws right away; SetData waits
        // until the object is active in the hierarchy.
        CheckPanelTransform();
        CheckItemPref();
        SetItemHeight();
        if (!gameObject.activeInHierarchy)
            return;
        SetData();
    }

    [ContextMenu("ResetPosition")]
    public void ResetPos()
    {
        ResetPosition();
    }

    public void ToBottom()
    {
        ResetToBottom();
    }

    private void RealCheckPanel()
    {
        // Offsets must come from the UIPanel center rather than the transform, and the clip offset
        // must also be zero.
        Vector3 loc = transform.localPosition;
        if(loc.x != 0)
        {
            throw new Exception("Transform Position X 必须等于0， 请修改UIPanel 的Center X 来调整位置, 物体:" + CommonUtil.GetHierachyPath(gameObject));
        }
        if(transform.localPosition.y != 0)
        {
            throw new Exception("Transform Position Y 必须等于0， 请修改UIPanel 的Center Y 来调整位置, 物体:" + CommonUtil.GetHierachyPath(gameObject));
        }
        UIPanel panel = GetComponent<UIPanel>();
        if (panel == null)
        {
            throw new Exception("请增加UIPanel到物体上，GameObject:" + gameObject.name);
        }
        Vector2 clipOffset = panel.clipOffset;
        if(clipOffset != Vector2.zero)
        {
            throw new Exception("Panel SoftClip Offset XY 值 必须都为零，请修改修改UIPanel 的Center XY 来调整位置， 物体:" + CommonUtil.GetHierachyPath(gameObject));
        }
        // Wrong clipping or a disabled disableDragIfFits is fixed in place with a logged error,
        // while the other problems throw.
        if (panel.clipping != UIDrawCall.Clipping.SoftClip)
        {
            Debug.LogError("UIPanel的Clipping方式不为SoftClip，自动修改为SoftClip，物体：" + gameObject.name);
            panel.clipping = UIDrawCall.Clipping.SoftClip;
        }
        UIScrollView scroll = GetComponent<UIScrollView>();
        if (scroll == null)
        {
            throw new Exception("no UIScrollView on GameObject:" + gameObject.name);
        }
        if (!scroll.disableDragIfFits)
        {
            Debug.LogError("UIScrollView的CancelDragIfFits未打开，自动修改为打开，物体：" + gameObject.name);
            scroll.disableDragIfFits = true;
        }
    }

    void CheckPanelTransform()
    {
        if (isCheck == true)
        {
            return;
        }
        isCheck = true;
        RealCheckPanel();
    }

    void CheckItemPref()
    {
        if (itemPrefab == null)
        {
            throw new Exception("Item null, CustomeItemList need an valid Item, CostomItemList:" + CommonUtil.GetHierachyPath(gameObject));
        }
        UIWidget widget = itemPrefab.GetComponent<UIWidget>();
        if (widget == null)
        {
            throw new Exception("no UIWidget, UISprite or UITexture on gameObject："+ itemPrefab.gameObject);
        }
        UIPanel panel = GetComponent<UIPanel>();
        // finalClipRegion.z is the clip width; the logged error says an item this wide or wider
        // makes the scroll view's drag-if-fits option ineffective.
        float width = panel.finalClipRegion.z;
        if(widget.width >= width)
        {
            Debug.LogError("Item的宽度太大，会导致UIScrollView的CancaelDragIfFits项无效");
        }
        BoxCollider box = itemPrefab.GetComponent<BoxCollider>();
        if (box == null)
        {
            throw new Exception("Item无BoxCollider");
        }
        // The collider size must equal the widget size exactly; a 200x80 widget needs a 200x80
        // collider.
        if(box.size.y != widget.height || box.size.x != widget.width)
        {
            throw new Exception("Item的碰撞体体积与UIWidget大小不一致, 可通过UIWidget的auto-adjust match选项修改");
        }
        UIDragScrollView drag = itemPrefab.GetComponent<UIDragScrollView>();
        if(drag == null)
        {
            Debug.LogError("Item的无UIDragScrollView");
        }
    }

    void SetItemHeight()
    {
        UIWidget widget = itemPrefab.GetComponent<UIWidget>();
        // The row height comes from the prefab's widget height.
        SetHeight(widget.height);
    }

    [ContextMenu("RefreshXOffsetAndSpan")]
    public void RefreshXOffset()
    {
        SetItemHeight();
        SetMountLoc(xOffset);
        // Rebuilds the rows with the current data through the direct-prefab overload, which also
        // releases any asset loaded by path.
        SetItemData(objectList, itemPrefab, initFun);
    }

    [ContextMenu("Create10")]
    public void Create10()
    {
        // Editor-only helper; it calls RealCheckPanel directly, so the check runs even after
        // isCheck was set.
        if (Application.isPlaying)
            return;
        RealCheckPanel();
        CreateTest(10);
    }

    public void CreateTest(int num)
    {
        List<object> list = new List<object>();
        for (int i = 0; i < num; ++i)
        {
            // Boxed ints 0 to num-1, which TestInitOjbect casts back; num 10 gives labels 0 to 9.
            list.Add(i);
        }
        SetItemData(list, itemPrefab, TestInitOjbect);
    }

    public void CreateTest(List<object> list)
    {
        SetItemData(list, itemPrefab, TestInitOjbect);
    }

    void TestInitOjbect(GameObject obj, object data)
    {
        // The cast throws for data that is not an int, so CreateTest(List) must be given ints.
        int num = (int)data;
        Transform trans = obj.transform.Find("TestLabelNum");
        // Removes the label from an earlier pass so a reused row never holds two labels.
        if (trans != null)
        {
            NGUITools.Destroy(trans.gameObject);
        }
        GameObject newObj = NGUITools.AddChild(obj);
        newObj.name = "TestLabelNum";
        UILabel label = newObj.AddComponent<UILabel>();
        label.text = num.ToString();
        label.depth = 1000;
        label.fontSize = 60;
        label.trueTypeFont = Resources.Load("Fonts/SIMHEI") as Font;
    }
}
