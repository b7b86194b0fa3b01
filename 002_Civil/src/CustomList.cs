/*
 * Shows a long data list in an NGUI UIScrollView by creating only enough item objects to fill the
 * viewport plus a buffer. The objects are reused as the list scrolls. SetData sizes the pool and
 * starts the SetList coroutine, which builds the objects over several frames and then marks the
 * list ready. Once the list is ready, LateUpdate compares the panel's clip offset with the offset
 * recorded after the build, and SetPosition moves out-of-range middle entries to the far side and
 * refills them. _fItem and _lItem stay on the first and last data slots. InsertData and DeleteData
 * animate entries, set a busy flag that pauses this recycling, and finish in delayed coroutines
 * that also drain queued deletions.
 */
using SLua;
using System;
using System.Linq;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[CustomLuaClass]
public class CustomList : MonoBehaviour
{
    /// <summary>
    /// Vertical entries are laid out downward at negative local y, one CellHeight apart. Horizontal
    /// entries go rightward at positive local x, one CellWidth apart.
    /// </summary>
    public enum Arrangement
    {
        //HORIZONTAL LIST
        Horizontal,
        //VERTICAL LIST
        Vertical,
    }

    /// <summary>
    /// CenterOn invokes this with the object it springs to, or with null when it had no target or
    /// no panel.
    /// </summary>
    public delegate void OnCenterCallback(GameObject centeredObject);
    public delegate void OnDragStartedCallback();
    /// <summary>
    /// SetList reads this once, after every entry has been built. ResetIfNeeded calls
    /// ScrollView.ResetPosition only when the data has more elements than the number of whole cells
    /// that fit in the viewport.
    /// </summary>
    public enum ResetLocOption
    {
        //最后需要重设位置
        Always,

        //需要时才重设位置
        ResetIfNeeded,

        //不需要重新设置位置
        Never,

    }
    public Arrangement arrangement = Arrangement.Vertical;
    public float CellWidth = 100f;
    public float CellHeight = 100f;
    /// <summary>
    /// Extra cells kept beyond the visible ones on each side. The pool size is visible cells + 2 *
    /// DumpItemN + 2.
    /// </summary>
    public int DumpItemN = 2;
    public Vector3 Offset = Vector3.zero;
    public Vector3 ItemScale = Vector3.one;
    public bool CenterOnChild = false;
    /// <summary>
    /// The object chosen by the last CenterOn call, or null.
    /// </summary>
    GameObject mCenteredObject;
    public float springStrength = 8f;
    public SpringPanel.OnFinished onFinished;
    public CustomList.OnCenterCallback onCenter;
    public CustomList.OnDragStartedCallback onDragStartedCallback;

    public UIScrollView ScrollView;
    UIPanel _panel;
    /// <summary>
    /// Child created in AddBaseComponents. Every entry is parented here, and Recenter searches its
    /// children.
    /// </summary>
    [HideInInspector]
    public GameObject Area;
    /// <summary>
    /// Template for new entries. SetList reuses this object itself as the first entry (_fItem)
    /// rather than cloning it.
    /// </summary>
    [HideInInspector]
    public GameObject ItemGo;
    /// <summary>
    /// _fItem always shows data index 0 and _lItem the last index. Neither is in itemList, so
    /// recycling never moves them.
    /// </summary>
    BaseCustomItem _fItem, _lItem;
    /// <summary>
    /// _itemN is the number of entries to build (the pool size, capped at the data count).
    /// _contentItemN is the number of viewport cells, rounded up.
    /// </summary>
    int _itemN = 0, _contentItemN = 0;
    List<object> _dataList;
    /// <summary>
    /// Middle entries, in creation order. SetPosition moves them by position without reordering
    /// this list.
    /// </summary>
    List<BaseCustomItem> itemList = new List<BaseCustomItem>();
    /// <summary>
    /// Panel clip offset recorded when SetList finished. Scroll distance is measured from here.
    /// </summary>
    float _listZeroOffsetX = 0, _listZeroOffsetY = 0;
    /// <summary>
    /// First visible data index. LateUpdate rewrites it every frame while the list is ready.
    /// </summary>
    int _index = 0;
    bool _isFirst = false;
    bool _isReady = false;
    /// <summary>
    /// Progress counter of SetList. It persists, so a restarted SetList continues where the
    /// previous run stopped.
    /// </summary>
    int _itemIdx = 0;
    Coroutine _setListRoutine;
    /// <summary>
    /// Whole viewport cells, rounded down. Used only by ResetIfNeeded.
    /// </summary>
    int _contentItemMin = 0;
    /// <summary>
    /// Busy flag set during an insert or delete animation. While it is set, LateUpdate skips
    /// recycling and DeleteData queues its requests.
    /// </summary>
    bool isInsertSomething = false;
    /// <summary>
    /// Deletions requested while busy, replayed one at a time in request order by DeleteItem.
    /// </summary>
    List<int> deleteList = new List<int>();
    //获取item列表
    public BaseCustomItem[] GetItemList()
    {
        // Order of the result: _fItem, then the middle entries in creation order, then _lItem.
        // This is not data-index order once scrolling has recycled entries.
        List<BaseCustomItem> tempList = new List<BaseCustomItem>(itemList);
        if (_fItem != null)
        {
            tempList.Insert(0, _fItem);
        }
        if (_lItem != null)
        {
            tempList.Add(_lItem);
        }
        return tempList.ToArray();
    }

    // Use this for initialization
    void Start()
    {
        Init();
    }
    void LateUpdate()
    {
        // Recycling pauses while a delete is queued or running, while an insert is running, and
        // when there are no middle entries. With two or fewer data elements nothing is ever
        // recycled.
        if (deleteList.Count > 0 || isInsertSomething == true || itemList.Count <= 0)
        {
            return;
        }
        // SetIndex clamps the computed row, and SetPosition then repositions the entries against
        // the current clip offset.
        SetIndex(CheckFirstIndex());
    }


    //初始化
    void Init()
    {
        // Start and SetData both call Init, so only whichever runs first does the setup.
        if (_isFirst == true)
        {
            return;
        }
        _isFirst = true;
        AddBaseComponents();
        SetProperty();
        itemList.Clear();
        // Delegate.Combine appends AllItemStoped and keeps any handlers already on
        // onStoppedMoving. The centering hooks in AddBaseComponents replace their handlers
        // instead.
        this.ScrollView.onStoppedMoving = (UIScrollView.OnDragNotification)Delegate.Combine(this.ScrollView.onStoppedMoving, new UIScrollView.OnDragNotification(AllItemStoped));
    }


    //增加gameObject组件
    void AddBaseComponents()
    {
        // Area is created before the scroll view is checked, so it exists even when the lookup
        // below fails.
        Area = NGUITools.AddChild(this.gameObject); Area.name = "AREA";
        if (ScrollView == null)
        {
            // Falls back to a UIScrollView on the parent object.
            ScrollView = this.transform.parent.gameObject.GetComponent<UIScrollView>();
        }
        if (ScrollView == null)
        {
           UnityEngine.Debug.LogError("UIScrollView CONTENT IS WRONG LOCATION!!!!");
        }
        else
        {
            _panel = ScrollView.gameObject.GetComponent<UIPanel>();
            if (_panel == null)
            {
               UnityEngine.Debug.LogError("UIPANEL IS NULL!!!!");
            }
            if (CenterOnChild == true)
            {
                // Turning off restriction lets the spring in CenterOn place an item at the panel
                // centre even near the ends of the content.
                ScrollView.restrictWithinPanel = false;
                this.ScrollView.onDragFinished = new UIScrollView.OnDragNotification(this.OnDragFinished);
                this.ScrollView.onDragStarted = new UIScrollView.OnDragNotification(this.OnDragStarted);
                if (this.ScrollView.horizontalScrollBar != null)
                {
                    // Releasing a scroll bar also triggers a recenter, the same as finishing a
                    // drag.
                    this.ScrollView.horizontalScrollBar.onDragFinished = new UIProgressBar.OnDragFinished(this.OnDragFinished);
                }
                if (this.ScrollView.verticalScrollBar != null)
                {
                    this.ScrollView.verticalScrollBar.onDragFinished = new UIProgressBar.OnDragFinished(this.OnDragFinished);
                }
            }
        }
    }

    //设置属性
    void SetProperty()
    {
        // Applies Offset to this object and puts Area at local zero with unit scale. Entry
        // positions are computed relative to Area.
        this.transform.localPosition = Offset;
        Area.transform.localPosition = Vector3.zero;
        Area.transform.localScale = Vector3.one;
    }
    /// <summary>
    /// Setting the index scrolls the view so that data index to the top or left edge. Nothing
    /// happens before SetList finishes or when the value equals the current index.
    /// </summary>
    public int Index
    {
        get
        {
            return _index;
        }
        set
        {
            if (this._index == value)
            {
            }
            else
            {
                if (this._dataList == null)
                {
                }
                else
                {
                    if (this.itemList == null)
                    {
                    }
                    else
                    {
                        if (!this._isReady)
                        {
                        }
                        else
                        {
                            // Largest first index that still fills the viewport. For example, with
                            // 50 elements and 4 visible cells this is 46.
                            int maxIndex = this._dataList.Count - this._contentItemN;
                            // Clamps to [0, maxIndex]. With maxIndex 46, a value of 60 becomes 46
                            // and a value of -3 becomes 0.
                            int newIndex = Mathf.Min(Mathf.Max(0, value), (maxIndex <= 0) ? 0 : maxIndex);
                            if (this._index != newIndex)
                            {
                                this._index = newIndex;
                                switch (this.arrangement)
                                {
                                    case CustomList.Arrangement.Vertical:
                                        {
                                            float offsetY = (float)this._index * this.CellHeight;
                                            // When the requested value was clamped down, the
                                            // scroll goes to the very end (content size minus clip
                                            // size) instead of to index * CellHeight.
                                            if (value > this._index)
                                            {
                                                offsetY = this.ScrollView.bounds.size.y - this._panel.clipRange.w;
                                            }
                                            // ResetPosition returns the view to its start, so
                                            // MoveRelative gives an absolute offset from the first
                                            // cell.
                                            this.ScrollView.ResetPosition();
                                            this.ScrollView.MoveRelative(new Vector3(0f, offsetY));
                                            break;
                                        }
                                    case CustomList.Arrangement.Horizontal:
                                        {
                                            float offsetX = (float)this._index * this.CellWidth;
                                            if (value > this._index)
                                            {
                                                offsetX = this.ScrollView.bounds.size.x - this._panel.clipRange.z;
                                            }
                                            this.ScrollView.ResetPosition();
                                            // Horizontal content moves left, so the offset is
                                            // negated.
                                            this.ScrollView.MoveRelative(new Vector3(-offsetX, 0f));
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    void SetIndex(int idx)
    {
        if (this._dataList == null)
        {
        }
        else
        {
            if (this.itemList == null)
            {
            }
            else
            {
                if (!this._isReady)
                {
                }
                else
                {
                    // Clamps idx to 0 at the low end and to data count minus visible cells at the
                    // high end.
                    this._index = Mathf.Min(Mathf.Max(0, idx), this._dataList.Count - this._contentItemN);
                    this.SetPosition();
                }
            }
        }
    }
    /// <summary>
    /// Runs when the scroll view stops moving and once after SetList builds the entries. Each
    /// entry, including _fItem and _lItem, gets OnStopedList.
    /// </summary>
    void AllItemStoped()
    {
        BaseCustomItem item;
        for (int i = 0; i < this.itemList.Count; i++)
        {
            item = this.itemList[i];
            item.OnStopedList();
        }
        if (_fItem != null)
        {
            _fItem.OnStopedList();
        }
        if (_lItem != null)
        {
            _lItem.OnStopedList();
        }
    }
    /// <summary>
    /// Converts the distance scrolled since _listZeroOffsetX/Y into a row index. For example, if
    /// the clip offset moved 250 px with CellHeight 100, FloorToInt(2.5) gives 2.
    /// </summary>
    int CheckFirstIndex()
    {
        switch (this.arrangement)
        {
            case Arrangement.Vertical:
                return Mathf.FloorToInt((this._listZeroOffsetY - this._panel.clipOffset.y) / CellHeight);
            case Arrangement.Horizontal:
                return Mathf.FloorToInt((this._panel.clipOffset.x - this._listZeroOffsetX) / CellWidth);
        }
        return -1;
    }

    /// <summary>
    /// Entry point for all data loads. It tears down the old entries, sizes the pool from the panel
    /// clip, and builds entries asynchronously. Callers must not use items until SetList has set
    /// _isReady.
    /// </summary>
    public void SetData(List<object> list, ResetLocOption resetposition = ResetLocOption.ResetIfNeeded)
    {
        ItemClear();
        Init();
        // An empty or null list returns before _dataList is assigned, so _dataList keeps the
        // previous list.
        if (list == null || list.Count <= 0)
        {
            //隐藏显示的数据
            if (ItemGo != null)
            {
                GameObject.DestroyImmediate(ItemGo);
            }
            // Destroy is deferred to the end of the frame, so the child count read here stays
            // stable during the loop.
            for (int i = 0, len = Area.transform.childCount; i < len; i++)
            {
                GameObject.Destroy(Area.transform.GetChild(i).gameObject);
            }
            itemList.Clear();
            return;
        }
        // The list is kept by reference, not copied. InsertData and DeleteData change this same
        // list.
        _dataList = list;
        if (ItemGo == null)
        {
            UnityEngine.Debug.LogError("item is Null"); return;
        }
        switch (this.arrangement)
        {
            case Arrangement.Vertical:
                // Worked example: clip height 330 and CellHeight 100 give _contentItemN 4 and
                // _contentItemMin 3. With DumpItemN 2 the pool is 4 + 4 + 2 = 10, so _itemN is
                // min(10, data count).
                _contentItemN = Mathf.CeilToInt(_panel.clipRange.w / CellHeight);
                _contentItemMin = Mathf.FloorToInt(_panel.clipRange.w / CellHeight);
                int contentItemNVertical = _contentItemN + DumpItemN * 2 + 2;
                _itemN = Mathf.Min(contentItemNVertical, _dataList.Count);
                break;
            case Arrangement.Horizontal:
                _contentItemN = Mathf.CeilToInt(_panel.clipRange.z / CellWidth);
                _contentItemMin = Mathf.FloorToInt(_panel.clipRange.z / CellWidth);
                int contentItemNHorizontal = _contentItemN + DumpItemN * 2 + 2;
                _itemN = Mathf.Min(contentItemNHorizontal, _dataList.Count);
                break;
        }
        // Restarting from index 0 with _isReady false stops LateUpdate and Index from acting on
        // the half-built list.
        _itemIdx = 0; _isReady = false;
        if (_setListRoutine != null)
        {
            StopCoroutine(_setListRoutine);
        }
        // Coroutines cannot start on an inactive object. In that case OnEnable starts SetList
        // later.
        if (this.gameObject.activeInHierarchy == true)
        {
            _setListRoutine = StartCoroutine(SetList(resetposition));
        }
    }
    /// <summary>
    /// Destroys the previous template, which SetList had made the first entry, installs obj as the
    /// new template, and keeps the scroll position.
    /// </summary>
    public void SetData_LocUnchanged(List<object> list, GameObject obj)
    {
        if (ItemGo != null)
        {
            GameObject.DestroyImmediate(ItemGo);
        }
        ItemGo = obj;
        this.SetData(list, ResetLocOption.Never);
    }

    public void SetData_AlwaysReset(List<object> list, GameObject obj)
    {
        if (ItemGo != null)
        {
            GameObject.DestroyImmediate(ItemGo);
        }
        ItemGo = obj;
        this.SetData(list, ResetLocOption.Always);
    }

    /// <summary>
    /// Boxes every element into a List&lt;object&gt; and uses the GameObject overload with
    /// ResetIfNeeded.
    /// </summary>
    public void SetData<T>(List<T> list, GameObject go)
    {
        List<object> t_list = new List<object>();
        for (int i = 0, len = list.Count; i < len; i++)
        {
            t_list.Add(list[i]);
        }
        this.SetData(t_list, go);
    }

    public void SetData(List<object> list, GameObject go)
    {
        if (ItemGo != null)
        {
            GameObject.DestroyImmediate(ItemGo);
        }
        ItemGo = go;
        SetData(list, ResetLocOption.ResetIfNeeded);
    }

    public void SetData(LuaTable list, GameObject go)
    {
        List<object> t_list = new List<object>();
        // Lua tables are 1-based, so keys 1 through Count() become list positions 0 through
        // Count()-1.
        for (int i = 0, len = list.Count(); i < len; i++)
        {
            t_list.Add(list[i + 1]);
        }
        SetData(t_list, go);
    }
    public void OnEnable()
    {
        if (_dataList == null || _dataList.Count <= 0)
        {
            return;
        }
        // Disabling the object stops its coroutines, so an unfinished build resumes from _itemIdx
        // here. This always uses the default ResetIfNeeded option.
        if (!_isReady)
        {
            _setListRoutine = StartCoroutine(SetList());
        }
    }
    void ItemClear()
    {
        BaseCustomItem item;
        // Only the entry objects are destroyed here. The template in ItemGo is left alone, even
        // when it became _fItem.
        for (int i = itemList.Count - 1; i >= 0; i--)
        {
            item = itemList[i];
            GameObject.Destroy(item.gameObject);
        }
        if (_fItem != null)
        {
            if (_fItem.gameObject != ItemGo)
            {
                GameObject.Destroy(_fItem.gameObject);
            }
            _fItem = null;
        }
        if (_lItem != null)
        {
            GameObject.Destroy(_lItem.gameObject);
            _lItem = null;
        }
        itemList.Clear();
    }
    /// <summary>
    /// Builds _itemN entries. The template becomes _fItem at slot 0, the last built entry becomes
    /// _lItem at the last data slot, and the rest fill slots 1, 2, and so on. After that it resets
    /// the view as requested, records the zero clip offset, marks the list ready, and recenters one
    /// frame later if CenterOnChild is set.
    /// </summary>
    IEnumerator SetList(ResetLocOption resetposition = ResetLocOption.ResetIfNeeded)
    {
        while (_itemIdx < _itemN && ItemGo != null)
        {
            // Only the first entry uses the template object itself. Every later one is an
            // NGUITools.AddChild copy of it.
            GameObject go = ItemGo;
            if (_itemIdx != 0)
            {
                go = NGUITools.AddChild(Area, ItemGo);
            }
            else
            {
                go.transform.parent = Area.transform;
            }

            BaseCustomItem item = go.GetComponent<BaseCustomItem>();
            if (_itemIdx == 0)
            {
                // Only the template object, as the first entry, is passed to
                // ScriptManager.GetScriptBehaviour when its luatable name is non-empty.
                if (!string.IsNullOrEmpty(item.luatable))
                {
                    SingletonMono<ScriptManager>.Instance.GetScriptBehaviour(item.luatable,go);
                }
            }
            if (_itemIdx == 0)
            {
                item.transform.localPosition = Vector3.zero;
                _fItem = item;
            }
            else if (_itemIdx == (_itemN - 1))
            {
                if (arrangement == Arrangement.Vertical)
                {
                    // The final entry skips ahead to the last data slot. For example, with 50
                    // elements and CellHeight 100 it sits at y = -4900.
                    item.transform.localPosition = Vector3.zero + new Vector3(0, -(_dataList.Count - 1) * CellHeight, 0);
                }
                else if (arrangement == Arrangement.Horizontal)
                {
                    item.transform.localPosition = Vector3.zero + new Vector3((_dataList.Count - 1) * CellWidth, 0, 0);
                }
                _lItem = item;
            }
            else
            {
                if (arrangement == Arrangement.Vertical)
                {
                    item.transform.localPosition = Vector3.zero + new Vector3(0, -_itemIdx * CellHeight, 0);
                }
                else if (arrangement == Arrangement.Horizontal)
                {
                    item.transform.localPosition = Vector3.zero + new Vector3((_itemIdx) * CellWidth, 0, 0);
                }
                itemList.Add(item);
            }
            item.transform.localScale = ItemScale;
            if (arrangement == Arrangement.Vertical)
            {
                // The data index is read back from the position, so the same conversion serves the
                // first, middle, and last entries.
                int idx = -(int)(item.transform.localPosition.y / CellHeight);
                item.OnCreate();
                item.OnSetItemData(idx, _dataList[idx]);
            }
            else if (arrangement == Arrangement.Horizontal)
            {
                int idx = (int)(item.transform.localPosition.x / CellWidth);
                item.OnCreate();
                item.OnSetItemData(idx, _dataList[idx]);
            }
            _itemIdx++;
            // Yields after _itemIdx reaches 3, 5, 7, and so on. The first three entries are built
            // in one frame, then two per frame.
            if (_itemIdx > 1 && _itemIdx % 2 == 1)
            {
                yield return new WaitForEndOfFrame();
            }
        }
        yield return new WaitForEndOfFrame();
        if (ScrollView == null)
        {
            ScrollView = this.transform.parent.gameObject.GetComponent<UIScrollView>();
        }
        if (resetposition == ResetLocOption.ResetIfNeeded)
        {
            // For example, with 3 whole cells visible, a list of 3 or fewer elements is not reset.
            if (_contentItemMin < _dataList.Count)
            {
                ScrollView.ResetPosition();
            }
        }
        else if (resetposition == ResetLocOption.Always)
        {
            ScrollView.ResetPosition();
        }
        AllItemStoped();
        // This clip offset is the zero point for CheckFirstIndex and SetPosition. Recording it
        // after the reset makes scroll distance start at 0.
        _listZeroOffsetX = _panel.clipOffset.x;
        _listZeroOffsetY = _panel.clipOffset.y;
        _isReady = true;
        yield return null;
        if (CenterOnChild == true)
        {
            Recenter();
        }
    }

    /// <summary>
    /// Repositions the middle entries from the current scroll distance. An entry is refilled from
    /// the data slot its new position maps to.
    /// </summary>
    void SetPosition()
    {
        switch (this.arrangement)
        {
            case Arrangement.Vertical:
                {
                    // Positive delta means the content has scrolled toward the end by that many
                    // pixels.
                    float delta = this._listZeroOffsetY - this._panel.clipOffset.y;
                    for (int i = 0; i < this.itemList.Count; i++)
                    {
                        BaseCustomItem temp = this.itemList[i];
                        int dataIndex = 0;
                        // An entry whose shifted position lies more than one cell plus 10 px above
                        // the top is passed to MoveDown. Whether or not it moves, its data is
                        // re-applied from its slot.
                        if (temp.transform.localPosition.y + delta > this.CellHeight + 10f)
                        {
                            this.MoveDown(temp, delta);
                            dataIndex = -(int)(temp.transform.localPosition.y / this.CellHeight);
                            temp.OnSetItemData(dataIndex, _dataList[dataIndex]);
                        }
                        else if (temp.transform.localPosition.y + delta < -this.CellHeight * (float)(this.itemList.Count - 2))
                        {
                            this.MoveUp(temp, delta);
                            dataIndex = -(int)(temp.transform.localPosition.y / this.CellHeight);
                            temp.OnSetItemData(dataIndex, _dataList[dataIndex]);
                        }
                    }
                }
                break;


            case Arrangement.Horizontal:
                {
                    // Sign is flipped so that delta is positive when scrolling toward the end, as
                    // in the vertical case.
                    float delta = -(this._listZeroOffsetX - this._panel.clipOffset.x);
                    for (int i = 0; i < this.itemList.Count; i++)
                    {
                        BaseCustomItem temp = this.itemList[i];
                        int dataIndex = 0;
                        // Mirrors the vertical test: the entry lies more than a cell plus 10 px
                        // left of the viewport.
                        if (temp.transform.localPosition.x - delta < -this.CellWidth - 10f)
                        {
                            this.MoveDown(temp, delta);
                            dataIndex = (int)(temp.transform.localPosition.x / this.CellWidth);
                            temp.OnSetItemData(dataIndex, _dataList[dataIndex]);
                        }
                        else if (temp.transform.localPosition.x - delta > this.CellWidth * (float)(this.itemList.Count - 2))
                        {
                            this.MoveUp(temp, delta);
                            dataIndex = (int)(temp.transform.localPosition.x / this.CellWidth);
                            temp.OnSetItemData(dataIndex, _dataList[dataIndex]);
                        }
                    }
                }
                break;
        }
    }
    /// <summary>
    /// Moves an entry from the leading edge toward the end in steps of itemList.Count cells. It
    /// recurses until the entry is within DumpItemN cells of the viewport or the next step would
    /// reach the last data slot, which belongs to _lItem.
    /// </summary>
    void MoveDown(BaseCustomItem _item, float pos)
    {
        switch (this.arrangement)
        {
            case Arrangement.Vertical:
                // Only moves the entry once it is more than DumpItemN cells past the top edge.
                if (_item.transform.localPosition.y + pos > this.CellHeight * DumpItemN)
                {
                    // Example: 8 middle entries, CellHeight 100, 50 elements. An entry at y=-100
                    // with pos 350 gives 250 > 200, so it moves to y=-900, which is still above
                    // -4900. On the next pass 350-900=-550 stops the recursion, giving data index
                    // 9.
                    if (_item.transform.localPosition.y - CellHeight * itemList.Count > -(_dataList.Count - 1) * CellHeight)
                    {
                        _item.transform.localPosition = new Vector3(0, _item.transform.localPosition.y - CellHeight * itemList.Count, 0);
                        // Recursion handles scrolls of more than one pool length in a single
                        // frame.
                        MoveDown(_item, pos);
                    }
                }
                break;
            case Arrangement.Horizontal:
                if (_item.transform.localPosition.x - pos < -CellWidth * DumpItemN)
                {
                    if (_item.transform.localPosition.x + CellWidth * itemList.Count < (_dataList.Count - 1) * CellWidth)
                    {
                        _item.transform.localPosition = new Vector3(_item.transform.localPosition.x + CellWidth * itemList.Count, 0, 0);
                        MoveDown(_item, pos);
                    }
                }
                break;
        }


    }
    /// <summary>
    /// Mirror of MoveDown. Moves an entry from the far edge back toward the start in steps of
    /// itemList.Count cells.
    /// </summary>
    void MoveUp(BaseCustomItem _item, float pos)
    {
        switch (this.arrangement)
        {
            case Arrangement.Vertical:
                if (_item.transform.localPosition.y + pos < -CellHeight * (itemList.Count - 2))
                {
                    // Allows a target slot no higher than index 1, so slot 0, held by _fItem, is
                    // never taken.
                    if (_item.transform.localPosition.y + CellHeight * itemList.Count <= -CellHeight)
                    {
                        _item.transform.localPosition = new Vector3(0, _item.transform.localPosition.y + CellHeight * itemList.Count, 0);
                        MoveUp(_item, pos);
                    }
                }
                break;
            case Arrangement.Horizontal:
                if (_item.transform.localPosition.x - pos > CellWidth * (itemList.Count - 2))
                {
                    // The target x must be at least one cell, which keeps slot 0 free for _fItem.
                    if (_item.transform.localPosition.x - CellWidth * itemList.Count >= CellWidth)
                    {
                        _item.transform.localPosition = new Vector3(_item.transform.localPosition.x - CellWidth * itemList.Count, 0, 0);
                        MoveUp(_item, pos);
                    }
                }
                break;
        }


    }

    /// <summary>
    /// Index 0 and the last index map to _fItem and _lItem. Any other index maps to itemList
    /// position index-1, which is the order SetList adds entries.
    /// </summary>
    public BaseCustomItem GetItem(int index)
    {
        if (index == 0)
        {
            return _fItem;
        }
        else if (index == _dataList.Count - 1)
        {
            return _lItem;
        }
        else
        {
            // Returns null for an index beyond the built middle entries, for example when only
            // part of the list has entries.
            if (index - 1 >= itemList.Count)
            {
                return null;
            }
            return itemList[index - 1];
        }
    }

    public int GetDataLength()
    {
        if (this._dataList == null)
        {
            return 0;
        }
        return _dataList.Count;
    }

    /// <summary>
    /// Re-sends each entry's own itemIndex and data to OnSetItemData without touching _dataList.
    /// </summary>
    public void UpdateData()
    {
        BaseCustomItem[] list = GetItemList();
        foreach (BaseCustomItem item in list)
        {
            if (item != null)
            {
                item.OnSetItemData(item.itemIndex, item.data);
            }
        }
    }

    public void UpdateData<T>(List<T> list)
    {
        List<object> t_list = new List<object>();
        for (int i = 0, len = list.Count; i < len; i++)
        {
            t_list.Add(list[i]);
        }
        UpdateData(t_list);
    }

    /// <summary>
    /// Replaces the data list and refreshes entries whose itemIndex is still in range. Entries
    /// beyond the new count keep their old contents, and no entries are added or removed.
    /// </summary>
    public void UpdateData(List<object> list)
    {
        _dataList = list;
        var itemList = GetItemList();
        if (itemList != null)
        {
            for (int i = 0; i < itemList.Length; i++)
            {
                BaseCustomItem item = itemList[i];
                if (item != null)
                {
                    if (_dataList.Count > item.itemIndex)
                    {
                        item.OnSetItemData(item.itemIndex, _dataList[item.itemIndex]);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Reads Lua keys 1 through Count() into a 0-based list, as the SetData LuaTable overload does.
    /// </summary>
    public void UpdateData(LuaTable list)
    {
        List<object> t_list = new List<object>();
        for (int i = 0, len = list.Count(); i < len; i++)
        {
            t_list.Add(list[i + 1]);
        }
        UpdateData(t_list);
    }

    //Begin Drag List
    void OnDragStarted()
    {
        if (onDragStartedCallback != null)
        {
            onDragStartedCallback();
        }
    }

    //End Drag List
    void OnDragFinished()
    {
        // Snapping happens only when CenterOnChild is set.
        if (CenterOnChild == true)
            Recenter();
    }

    //center list
    public void Recenter()
    {
        // Finds the active child of Area nearest to where the panel centre will be once the
        // current momentum dies out, then springs it to the real centre.
        Transform target = Area.transform;
        if (target.childCount == 0)
        {
            return;
        }
        // worldCorners[0] and [2] are opposite corners, so their midpoint is the panel centre.
        Vector3[] corners = this.ScrollView.panel.worldCorners;
        Vector3 a = (corners[2] + corners[0]) * 0.5f;
        Vector3 b = this.ScrollView.currentMomentum * this.ScrollView.momentumAmount;
        Vector3 vector = NGUIMath.SpringDampen(ref b, 9f, 2f);
        // The search point is moved back by the damped momentum, scaled by 0.01, so a fast fling
        // selects an item further along its direction.
        Vector3 panelCenter = a - vector * 0.01f;
        float closestSqrDist = float.MaxValue;
        Transform closest = null;
        int closestIndex = 0;
        for (int i = 0, imax = target.childCount; i < imax; ++i)
        {
            Transform child = target.GetChild(i);
            if (!child.gameObject.activeInHierarchy)
            {
                continue;
            }
            float sqrDist = Vector3.SqrMagnitude(child.position - panelCenter);
            if (sqrDist < closestSqrDist)
            {
                closestSqrDist = sqrDist;
                closest = child;
                closestIndex = i;
            }
        }
        // The undamped centre a is the spring target. Momentum only affects which item is chosen.
        this.CenterOn(closest, a);
    }

    /// <summary>
    /// Springs the panel so target lands on panelCenter. The offset is computed in panel-local
    /// space and zeroed on axes the scroll view cannot move.
    /// </summary>
    void CenterOn(Transform target, Vector3 panelCenter)
    {
        if (target != null && this.ScrollView != null && this.ScrollView.panel != null)
        {
            Transform cachedTransform = this.ScrollView.panel.cachedTransform;
            this.mCenteredObject = target.gameObject;
            Vector3 targetLocal = cachedTransform.InverseTransformPoint(target.position);
            Vector3 centerLocal = cachedTransform.InverseTransformPoint(panelCenter);
            Vector3 offset = targetLocal - centerLocal;
            if (!this.ScrollView.canMoveHorizontally)
            {
                offset.x = 0f;
            }
            if (!this.ScrollView.canMoveVertically)
            {
                offset.y = 0f;
            }
            offset.z = 0f;
            // Subtracting the offset moves the panel so the target shifts onto the centre point at
            // springStrength. onFinished is attached to this spring.
            SpringPanel.Begin(this.ScrollView.panel.cachedGameObject, cachedTransform.localPosition - offset, springStrength).onFinished = this.onFinished;
        }
        else
        {
            this.mCenteredObject = null;
        }
        // onCenter fires in both branches, with null when centering was not possible.
        if (this.onCenter != null)
        {
            this.onCenter(this.mCenteredObject);
        }
    }

    /// <summary>
    /// Public variant that uses the panel's own centre. It does nothing, including not firing
    /// onCenter, when the scroll view or panel is missing.
    /// </summary>
    public void CenterOn(Transform target)
    {
        if (this.ScrollView != null && this.ScrollView.panel != null)
        {
            Vector3[] corners = this.ScrollView.panel.worldCorners;
            Vector3 panelCenter = (corners[2] + corners[0]) * 0.5f;
            CenterOn(target, panelCenter);
        }
    }
    internal int GetIndex(object itemdata)
    {
        // Uses List.IndexOf, so it returns the first equal element or -1.
        return _dataList.IndexOf(itemdata);
    }
    /// <summary>
    /// True when the data count reaches the full pool size, meaning SetData caps the number of
    /// entries at the pool instead of creating one per element.
    /// </summary>
    public bool IsMaxNumber()
    {
        if (this._dataList == null)
        {
            return false;
        }
        return (_contentItemN + DumpItemN * 2 + 2 <= _dataList.Count) ? true : false;
    }
    /// <summary>
    /// Expects the caller to have already inserted the new element into _dataList at t_index.
    /// Entries at or after that index slide one cell toward the end over 0.1 s, and a coroutine
    /// then supplies the entry for the new slot.
    /// </summary>
    public void InsertData(int t_index)
    {
        object itemdata = _dataList[t_index];
        // Pauses LateUpdate recycling until AddNewItem, AddLastItem, or an early return clears it.
        isInsertSomething = true;
        BaseCustomItem deleteItem = null;
        List<BaseCustomItem> t_itemList = new List<BaseCustomItem>(itemList);
        if (this._fItem != null)
        {
            t_itemList.Insert(0, this._fItem);
        }
        if (this._lItem != null)
        {
            t_itemList.Add(this._lItem);
        }

        TweenPosition tweenPosition = null;//动画
        int insertIndex = 0;
        for (int i = 0, len = t_itemList.Count; i < len; i++)
        {

            BaseCustomItem item = t_itemList[i];
            if (item.itemIndex == t_index)
            {
                insertIndex = i;
            }
            // Every entry at or past the insertion point is tweened one cell onward, and its
            // itemIndex is incremented to match.
            if (item.itemIndex >= t_index)
            {
                if (arrangement == Arrangement.Vertical)
                {
                    //每次插入都有动画
                    tweenPosition = TweenPosition.Begin(item.gameObject, 0.1f, item.transform.localPosition + new Vector3(0f, -CellHeight, 0f));
                }
                else if (arrangement == Arrangement.Horizontal)
                {
                    tweenPosition = TweenPosition.Begin(item.gameObject, 0.1f, item.transform.localPosition + new Vector3(CellWidth, 0, 0));
                }
                item.itemIndex++;

                // Only when the final entry, usually _lItem, was itself shifted does this start
                // the follow-up work, so it happens at most once.
                if (i == len - 1)
                {
                    var sortedItemList = itemList.OrderBy(p => p.itemIndex).ToList();
                    if (sortedItemList.Count >= _contentItemN + this.DumpItemN * 2)
                    {
                        // With a full pool, an insertion before the lowest or after the highest
                        // middle index needs no new entry, since that slot is off screen and
                        // recycling fills it later.
                        if (t_index > 0 && t_index < sortedItemList[0].itemIndex || t_index < _dataList.Count && t_index > sortedItemList[sortedItemList.Count - 1].itemIndex)
                        {
                            isInsertSomething = false;
                            return;
                        }
                    }
                    // AddNewItem waits the same 0.1 s as the tweens before placing the new entry.
                    StartCoroutine(AddNewItem(t_index, insertIndex, itemdata));
                }
            }
        }

        // No entry was shifted, so the insertion is at the end of the list.
        if (tweenPosition == null)//非动画插入item（插入到最后一个位置）
        {
            var sortedItemList = itemList.OrderByDescending(p => p.itemIndex).ToList();
            // When the highest middle index is not Count-3, the pool does not reach the old last
            // slot. _lItem then just jumps to the new last slot without creating anything. For
            // example, with 51 elements a middle maximum of 48 does not qualify.
            if (sortedItemList.Count >= _contentItemN + this.DumpItemN * 2 && _dataList.Count - 3 != sortedItemList[0].itemIndex)
            {
                //不回收新建 直接赋值最后一个
                if (arrangement == Arrangement.Vertical)
                {
                    _lItem.transform.localPosition = new Vector3(0f, -t_index * CellHeight, 0f);
                }
                else if (arrangement == Arrangement.Horizontal)
                {
                    _lItem.transform.localPosition = new Vector3(t_index * CellWidth, 0f, 0f);
                }
                _lItem.OnSetItemData(_dataList.Count - 1, itemdata);
                isInsertSomething = false;
                return;
            }
            StartCoroutine(AddLastItem(t_index, itemdata));
        }
    }
    /// <summary>
    /// After 0.1 s, supplies an entry for the appended slot and makes it _lItem. It is taken from
    /// the middle pool when the pool is full, otherwise it is a new instance of ItemGo. The old
    /// _lItem joins itemList so its slot stays filled.
    /// </summary>
    IEnumerator AddLastItem(int t_index, object data)
    {

        yield return new WaitForSeconds(0.1f);
        var itemsByIndexDesc = itemList.OrderByDescending(p => p.itemIndex).ToList();
        BaseCustomItem item;
        if (itemsByIndexDesc.Count >= _contentItemN + this.DumpItemN * 2)
        {
            if (_dataList.Count - 3 != itemsByIndexDesc[0].itemIndex)
            {
                item = itemsByIndexDesc[0];
            }
            else
            {
                // When the pool reaches Count-3, the lowest-index middle entry is reused and
                // removed from itemList.
                item = itemsByIndexDesc[itemsByIndexDesc.Count - 1];
                itemList.Remove(item);
            }
        }
        else
        {
            // Instantiated copies are parented to Area manually and given ItemScale, matching what
            // NGUITools.AddChild and SetList do for built entries.
            GameObject go = GameObject.Instantiate(ItemGo);
            item = go.GetComponent<BaseCustomItem>();
            item.transform.parent = Area.transform;
            item.transform.localScale = ItemScale;
        }
        if (arrangement == Arrangement.Vertical)
        {
            item.transform.localPosition = Vector3.zero + new Vector3(0, -t_index * CellHeight, 0);
        }
        else if (arrangement == Arrangement.Horizontal)
        {
            item.transform.localPosition = Vector3.zero + new Vector3(t_index * CellWidth, 0, 0);
        }
        item.OnSetItemData(t_index, data);
        item.gameObject.SetActive(true);
        // The previous last entry becomes a middle entry at its current slot.
        BaseCustomItem temp = _lItem;
        _lItem = item;
        if (temp != null)
        {
            itemList.Add(temp);
        } isInsertSomething = false;
    }
    /// <summary>
    /// After 0.1 s, fills slot t_index with an entry. The entry is either the highest-index middle
    /// entry (or the lowest if the highest is Count-3) taken out of the pool, or a new instance
    /// when the pool is not full.
    /// </summary>
    IEnumerator AddNewItem(int t_index, int insertIndex, object data)
    {
        yield return new WaitForSeconds(0.1f);
        var itemsByIndexDesc = itemList.OrderByDescending(p => p.itemIndex).ToList();
        BaseCustomItem item;
        if (itemsByIndexDesc.Count >= _contentItemN + this.DumpItemN * 2)
        {
            if (_dataList.Count - 3 != itemsByIndexDesc[0].itemIndex)
            {
                item = itemsByIndexDesc[0];
            }
            else
            {
                item = itemsByIndexDesc[itemsByIndexDesc.Count - 1];
            }
            itemList.Remove(item);
        }
        else
        {
            GameObject go = GameObject.Instantiate(ItemGo);
            item = go.GetComponent<BaseCustomItem>();
            item.transform.parent = Area.transform;
            item.transform.localScale = ItemScale;
        }
        // Inserting at 0 makes the new entry _fItem. The old _fItem, already tweened to slot 1,
        // moves into itemList.
        if (t_index == 0)
        {
            if (itemList.Count >= _contentItemN + this.DumpItemN * 2)
            {
                var tempFirstItem = _fItem;
                var index = itemList.IndexOf(item);
                _fItem = item;
                itemList[index] = tempFirstItem;
            }
            else
            {
                itemList.Insert(0, _fItem);
                _fItem = item;
            }
        }
        else
        {
            // Any other insertion adds the entry to the middle pool.
            itemList.Add(item);
        }

        if (arrangement == Arrangement.Vertical)
        {
            item.transform.localPosition = Vector3.zero + new Vector3(0, -t_index * CellHeight, 0);
        }
        else if (arrangement == Arrangement.Horizontal)
        {
            item.transform.localPosition = Vector3.zero + new Vector3(t_index * CellWidth, 0, 0);
        }
        item.OnSetItemData(t_index, data);


        isInsertSomething = false;
    }
    /// <summary>
    /// Removes element t_index from _dataList itself; the caller does not remove it. If another
    /// insert or delete is running, the index is queued instead and replayed later against the list
    /// as it stands then.
    /// </summary>
    internal void DeleteData(int t_index)
    {
        if (isInsertSomething)
        {
            deleteList.Add(t_index);
            return;
        }
        isInsertSomething = true;
        UnityEngine.Debug.LogError("*************************start " + t_index + "**************************************************************");
        // The element is removed before the entries are scanned, so _dataList.Count below is
        // already the new count.
        _dataList.RemoveAt(t_index);
        List<BaseCustomItem> t_itemList = new List<BaseCustomItem>(itemList);
        if (this._fItem != null)
        {
            t_itemList.Insert(0, this._fItem);
        }
        if (this._lItem != null) { t_itemList.Add(this._lItem); }
        BaseCustomItem deleteItem = null;
        for (int i = 0, len = t_itemList.Count; i < len; i++)
        {
            BaseCustomItem item = t_itemList[i];
            // The entry showing the removed element is hidden now and finished by DeleteItem.
            if (item.itemIndex == t_index)
            {
                deleteItem = item;
                item.gameObject.SetActive(false);
            }
            // Later entries slide one cell back over 0.2 s and their itemIndex is decremented.
            if (item.itemIndex > t_index)
            {
                if (this.arrangement == Arrangement.Vertical)
                {
                    TweenPosition.Begin(item.gameObject, 0.2f, item.transform.localPosition + new Vector3(0, CellHeight, 0));

                }
                else if (this.arrangement == Arrangement.Horizontal)
                {
                    TweenPosition.Begin(item.gameObject, 0.2f, item.transform.localPosition - new Vector3(this.CellWidth, 0, 0));

                }
                item.itemIndex--;
            }
            if (i == len - 1)
            {
                if (_dataList.Count <= 13 && deleteItem == null)
                {
                    Debug.LogError("----------Warning---------------------- itemList.Count <= 13 && deleteItem    ");
                }
                // DeleteItem starts from the last pass of the loop, so it runs once per deletion.
                StartCoroutine(DeleteItem(t_index, deleteItem));
            }
        }

    }
    /// <summary>
    /// Runs after 0.3 s, once the 0.2 s tweens have ended. It reuses or destroys the hidden entry,
    /// keeps _fItem and _lItem on the end slots, and replays one queued deletion.
    /// </summary>
    IEnumerator DeleteItem(int t_index, BaseCustomItem deleteItem)
    {
        yield return new WaitForSeconds(0.3f);
        // A null deleteItem means the removed element had no entry on screen. Only the queue is
        // processed.
        if (deleteItem != null)
        {
            UnityEngine.Debug.LogError(itemList.Count + "==================== DeleteItem " + t_index + "  ");
            // Full pool size, for example 4 + 2*2 + 2 = 10. When the data still fills a whole
            // pool, the hidden entry is recycled rather than destroyed.
            var maxNum = _contentItemN + this.DumpItemN * 2 + 2;
            BaseCustomItem previousItem = null;
            List<BaseCustomItem> itemsByIndexDesc = itemList.OrderByDescending(p => p.itemIndex).ToList();
            if (_dataList.Count >= maxNum)
            {
                if (_dataList.Count == maxNum)
                {
                    UnityEngine.Debug.LogError("fuck============【dataList.Count】" + _dataList.Count + "---【itemList.Count】" + itemList.Count);
                }
                //回收复用
                previousItem = deleteItem;
                // Deleting index 0: if the lowest middle entry slid into slot 0 it becomes _fItem,
                // and the hidden old _fItem joins the pool just past the highest index. Otherwise
                // _fItem keeps index 0 and is refilled with the new first element.
                if (t_index == 0)
                {
                    if (itemsByIndexDesc[itemsByIndexDesc.Count - 1].itemIndex <= 0)
                    {
                        _fItem = itemsByIndexDesc[itemsByIndexDesc.Count - 1];
                        _fItem.itemIndex = 0;
                        itemList.Remove(_fItem);
                        itemList.Add(previousItem);
                        previousItem.itemIndex = itemsByIndexDesc[0].itemIndex + 1;
                    }
                }
                else if (t_index == _dataList.Count)
                {
                    // Deleting the last element (t_index now equals Count): if the highest middle
                    // entry slid into the last slot it becomes _lItem, and the hidden entry goes
                    // just before the lowest middle index.
                    if (_dataList.Count - 1 <= itemsByIndexDesc[0].itemIndex)
                    {
                        _lItem = itemsByIndexDesc[0];
                        itemList.Remove(_lItem);
                        itemList.Add(previousItem);
                        previousItem.itemIndex = itemsByIndexDesc[itemsByIndexDesc.Count - 1].itemIndex - 1;
                    }
                    else
                    {
                        // Otherwise the hidden _lItem steps back one slot to the new last index.
                        previousItem.itemIndex--;
                    }
                }
                else if (_dataList.Count - 2 > itemsByIndexDesc[0].itemIndex)
                {
                    // A middle deletion while the pool has room below the end: the hidden entry
                    // moves just past the highest middle index.
                    previousItem.itemIndex = itemsByIndexDesc[0].itemIndex + 1;
                }
                else if (_dataList.Count - 2 <= itemsByIndexDesc[0].itemIndex)
                {
                    if (itemsByIndexDesc[itemsByIndexDesc.Count - 1].itemIndex == 0)
                    {
                        UnityEngine.Debug.LogError("--------------------------------------------fuck equals 0");
                    }
                    // Near the end of the data, the hidden entry moves just before the lowest
                    // middle index instead.
                    previousItem.itemIndex = itemsByIndexDesc[itemsByIndexDesc.Count - 1].itemIndex - 1;
                }
                // The reused entry is refilled, shown again, and placed at the slot that matches
                // its new itemIndex.
                previousItem.OnSetItemData(previousItem.itemIndex, _dataList[previousItem.itemIndex]);
                previousItem.gameObject.SetActive(true);
                if (arrangement == Arrangement.Vertical)
                {
                    previousItem.transform.localPosition = new Vector3(0f, -previousItem.itemIndex * this.CellHeight, 0f);
                }
                else if (this.arrangement == Arrangement.Horizontal)
                {
                    previousItem.transform.localPosition = new Vector3(previousItem.itemIndex * this.CellWidth, 0f, 0f);
                }
            }
            else
            {
                //直接删掉
                previousItem = deleteItem;
                // Below pool size the hidden entry is destroyed. Deleting index 0 promotes the
                // lowest middle entry to _fItem, or _lItem when no middle entries are left.
                if (t_index == 0)
                {
                    if (itemsByIndexDesc.Count > 0)
                    {
                        _fItem = itemsByIndexDesc[itemsByIndexDesc.Count - 1];
                        itemList.Remove(_fItem);
                    }
                    else if (_lItem != null)
                    {
                        _fItem = _lItem;
                        _lItem = null;
                    }
                    
                    
                }
                else if (t_index == _dataList.Count)
                {
                    // Deleting the last element promotes the highest middle entry to _lItem.
                    if (itemsByIndexDesc.Count > 0)
                    {
                        _lItem = itemsByIndexDesc[0];
                        itemList.Remove(_lItem);
                    }
                   
                }
                else
                {
                    itemList.Remove(previousItem);
                }
                // Yielding 1 waits one frame after the destroy before the queue is processed.
                GameObject.DestroyImmediate(previousItem.gameObject);
                yield return 1;
                
            }

        }
        // Clears the busy flag before calling DeleteData so the queued deletion runs now instead
        // of being queued again. DeleteData sets the flag again for its own run.
        if (deleteList.Count > 0)
        {
            int del = deleteList[0];
            deleteList.RemoveAt(0);
            isInsertSomething = false;
            DeleteData(del);
        }
        else
        {
            isInsertSomething = false;
        }
    }
}
