/*
 * Lays out a horizontal strip of zone items, one per zone in GlobalData.CruciataVO, and keeps
 * three fort flags on whichever zone is open. Initialize builds every item through OnCreateItem
 * before any Messenger listener is added, so the handlers can look zone ids up in itemDic. Opening
 * a zone slides the earlier zones left, pushes the later ones past a wide gap and reparents
 * flagContainer onto the open item. It then broadcasts the flag_moving_* messages that
 * FlagItemMoving answers. CruciataScrollView limits dragging by clip offset and snaps once to a
 * stored zone position after SetPanel clears CruciataVO.isCheck.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CruciataPanel : JallavanDialogBase {
    /// <summary>
    /// Shared by ScrollMsg, which cycles it through 0 to 2 to pick a tip, and by ZoneMovingR2,
    /// which stores a zone's list index in it.
    /// </summary>
    private int index;
    private string[] tipStr;

    private List<Flag> flags = new List<Flag>();
    private Dictionary<int, ZoneItem> itemDic = new Dictionary<int, ZoneItem>();
    /// <summary>
    /// Local positions FlagMoving slides the three flags to, indexed like flags; the x values match
    /// Pos_x and FlagItemMoving.posX.
    /// </summary>
    private Vector3[] flag_pos = new Vector3[]
    {
       new Vector3(-235, 0, 0),
       new Vector3(38, 0, 0),
       new Vector3(314, 0, 0)
     };
    /// <summary>
    /// X positions OnEnterCruciata snaps each flag to, indexed like flags.
    /// </summary>
    private float[] Pos_x = new float[]
    {
        -235, 38, 314
    };
    /// <summary>
    /// Fort id of the selected flag; 0 means none, which lets OnUpdateFlag choose a default.
    /// </summary>
    private int selectId;
    /// <summary>
    /// Id of the open zone; MovingZone closes it first when a different zone is clicked.
    /// </summary>
    private int selectZoneId;
    /// <summary>
    /// Last clicked zone id, read by OnCheckIsLastZone.
    /// </summary>
    private int tempId;

    /// <summary>
    /// Horizontal step between neighbouring zone items (used on x); ITEM_W is the extra offset that
    /// pushes the zones after an open one to the right.
    /// </summary>
    private const float ITEM_Y = 260f;
    private const float ITEM_W = 1080;

    /// <summary>
    /// Time.time of the last click CanOnClick accepted.
    /// </summary>
    private float buttonOnClickTimeTime;

    private GameObject itemGo;
    private GameObject backBtn;
    private GameObject itemParentGo;
    private GameObject flagContainer;
    private UIScrollView scrollView;
    private UILabel labelTip;
    private TweenPosition tweenPosition;

    private Transform zonePanel;

    private CruciataVO cruciataVo;
    private Logger logger;

    protected override void Initialize() {
        // Order matters: StartCoroutine runs OnCreateItem up to its single yield at once, so all
        // items exist before the listeners below can fire.
        base.Initialize();

        cruciataVo = GlobalData.CruciataVO;
        logger = SingletonMono<LoggerFactory>.GetInstance().GetLogger(typeof(CruciataPanel));

        tipStr = new string[3];
        tipStr[0] = LS.Str("file_cs_CruciataModule_0");
        tipStr[1] = LS.Str("file_cs_CruciataModule_1");
        tipStr[2] = LS.Str("file_cs_CruciataModule_2");

        backBtn = Find("Button_Back") as GameObject;
        itemParentGo = Find("Zone_table") as GameObject;
        scrollView = Find("Zone_Panel") as UIScrollView;
        labelTip = Find("Buttom_Label") as UILabel;
        tweenPosition = labelTip.transform.GetComponent<TweenPosition>();
        zonePanel = scrollView.transform;
        itemGo = Find("Zone_item") as GameObject;

        // Finds ContainerFlag_Item1 to 3; FlagItemMoving reads the trailing digit of these names,
        // so a flag's index in flags equals that digit minus one.
        for (int i = 1; i <= 3; i++) {
            var item = Find("ContainerFlag_Item" + i) as GameObject;
            var flag = item.AddComponent<Flag>();
            item.AddComponent<FlagItemMoving>();
            flag.cruciataPanel = this;
            flags.Add(flag);
        }

        StartCoroutine(OnCreateItem());

        flagContainer = Find("ContainerFlag") as GameObject;

        (Find("Label_Title") as UILabel).text = LS.Str("cruciata_label");

        UIEventListener.Get(backBtn).onClick += OnBackBtnClick;

        // Each listener added here has a matching RemoveListener in Dispose, and the two lists
        // must stay in step.
        Messenger.AddListener(CruciataEvent.CRUCIATA_UPDATE.ToString(), OnUpdateCruciata);
        Messenger.AddListener<int>(CruciataEvent.UPDATA_FLAG_SELECTED.ToString(), OnFlagClicked);
        Messenger.AddListener<int>(CruciataEvent.SWEEP_RESULT.ToString(), OnSweepResult);
        Messenger.AddListener(CruciataEvent.CRUCIATA_REWARD_RESULT.ToString(), OnRewardSuccess);
        Messenger.AddListener<int>(CruciataEvent.ZONE_CLICK.ToString(), OnZoneClick);
    }

    protected override void Dispose() {
        base.Dispose();
        Messenger.RemoveListener(CruciataEvent.CRUCIATA_UPDATE.ToString(), OnUpdateCruciata);
        Messenger.RemoveListener<int>(CruciataEvent.UPDATA_FLAG_SELECTED.ToString(), OnFlagClicked);
        Messenger.RemoveListener<int>(CruciataEvent.SWEEP_RESULT.ToString(), OnSweepResult);
        Messenger.RemoveListener(CruciataEvent.CRUCIATA_REWARD_RESULT.ToString(), OnRewardSuccess);
        Messenger.RemoveListener<int>(CruciataEvent.ZONE_CLICK.ToString(), OnZoneClick);
    }

    public void ShowPanel() {
        AudioManager.Play(AudioEnum.Audio_First_Window);
        CruciataModel.Instance.CG_SYSTEM_INFO();
    }

    /// <summary>
    /// If no zone holds fort Pos, the previous currentZoneId is kept. Clearing isCheck makes the
    /// next CruciataScrollView.MoveRelative jump to the stored zone position instead of dragging.
    /// selectId is set only after OnEnterCruciata, so the default pick inside it still sees the old
    /// value before Pos replaces it.
    /// </summary>
    public void SetPanel(int Pos) {
        AudioManager.Play(AudioEnum.Audio_First_Window);
        GlobalData.CruciataVO.isCheck = false;
        var zone = cruciataVo.GetZoneByFortId(Pos);
        if (zone != null) {
            cruciataVo.currentZoneId = zone.id;
        }
        OnEnterCruciata();

        selectId = Pos;
        cruciataVo.selectFortId = Pos;
    }

    #region Event Recevier
    private void OnUpdateCruciata() {
        logger.Debug("CruciataModule  OnUpdateCruciata-----------");

        // Each non-null zone id must already be a key in itemDic, or the dictionary indexer
        // throws.
        List<ZoneData> zones = cruciataVo.GetZones();
        foreach (var zone in zones) {
            if (zone == null) continue;

            ZoneItem zoneItem = itemDic[zone.id];
            zoneItem.SetItemData(zone);
        }

        OnEnterCruciata();
    }

    /// <summary>
    /// Each non-null zone gets an item at x = ITEM_Y * list index, so the zone at index 3 sits at
    /// 780. A null entry still uses up its index and leaves a gap. A duplicate zone id makes Add
    /// throw.
    /// </summary>
    private IEnumerator OnCreateItem() {
        List<ZoneData> list = cruciataVo.GetZones();
        int index = 0;
        int cout = list.Count;
        for (; index < cout; index++) {
            ZoneData zone = list[index];
            if (zone == null) continue;
			
			GameObject item = NGUITools.AddChild(itemParentGo, itemGo);
            item.name = "Item" + zone.id;
            item.transform.parent = itemParentGo.transform;
            item.transform.localPosition = new Vector3(ITEM_Y * index, 0, 0);
            item.transform.localScale = Vector3.one;
            item.SetActive(true);
            ZoneItem zoneItem = item.AddComponent<ZoneItem>();
            zoneItem.SetItemData(zone);
            itemDic.Add(zone.id, zoneItem);
            // Stores each zone's starting position in CruciataVO under its id.
            GlobalData.CruciataVO.SetZonePostion(zone.id, item.transform.localPosition);
        }
        yield return null;
    }

    /// <summary>
    /// 是不是最后一区
    /// </summary>
    /// <returns><c>true</c>, if is last zone was checked, <c>false</c> otherwise.</returns>
    private bool OnCheckIsLastZone() {
        // Finds the list index of tempId and returns true when five or fewer zones remain from
        // there. With 10 zones and tempId at index 6: 10 - 6 = 4, so true. An unknown tempId
        // leaves index at 0, so then only lists of five or fewer zones count.
        bool isLast = false;

        int index = 0;
        List<ZoneData> zones = cruciataVo.GetZones();
        int zonesCount = zones.Count;
        for (int i = 0; i < zonesCount; i++) {
            ZoneData zoneData = zones[i];
            if (zoneData == null) continue;

            if (zoneData.id == tempId) {
                index = i;
            }
        }

        if (zonesCount - index <= 5) {
            isLast = true;
        }

        return isLast;
    }

    private void OnRewardSuccess() {
        // Scans every item because RewardId is compared with ZoneItem.Id, not used as a dictionary
        // key.
        foreach (var en in itemDic) {
            if (en.Value.Id == cruciataVo.RewardId) {
                en.Value.UpdateRewardState();
            }
        }
    }

    private void OnZoneClick(int zoneId) {
        // Clearing selectId lets OnUpdateFlag pick a default fort for the clicked zone.
        selectId = 0;
        tempId = zoneId;
        StartCoroutine(MovingZone(zoneId));
    }

    private IEnumerator MovingZone(int zoneId) {
        // Waits one frame before acting.
        yield return 0;

        // Another zone is open: close it, fold its flags, relay the strip with the clicked zone
        // collapsed and wait 0.6 s in total before toggling.
        if (selectZoneId != 0 && selectZoneId != zoneId) {
            var item = itemDic[selectZoneId];
            item.IsOpen = false;
            Messenger.Broadcast("flag_moving_L");
            yield return new WaitForSeconds(0.1f);
            ZoneMovingR(zoneId, false);
            yield return new WaitForSeconds(0.5f);
        }

        selectZoneId = zoneId;
        cruciataVo.currentZoneId = zoneId;

        var itemDicEt = itemDic.GetEnumerator();
        while (itemDicEt.MoveNext()) {
            var item = itemDicEt.Current.Value;
            if (zoneId == item.Id) {
                // Closing the open zone folds the flags; after the 0.5 s wait the tweens have
                // settled, so ZoneMovingR2 can add its shift near the end of the list.
                if (item.IsOpen) {
                    Messenger.Broadcast("flag_moving_L");
                    item.IsOpen = false;
                    ZoneMovingR(zoneId, false);
                    yield return new WaitForSeconds(0.5f);

                    if (OnCheckIsLastZone()) {
                        ZoneMovingR2(zoneId);
                    }
                } else {
                    item.IsOpen = true;
                    // Flags are activated here before flag_moving_R, because FlagItemMoving.UnFold
                    // skips inactive flags.
                    OnUpdateFlag(zoneId);
                    ZoneMovingR(zoneId, true);

                    // Reparents the shared flag container under the opened item at a fixed offset,
                    // so the flags move with it.
                    flagContainer.transform.parent = item.transform;
                    flagContainer.transform.localPosition = new Vector3(4, -84, 0);
                    // flag_moving_start comes first so each flag resets its slot position before
                    // UnFold tweens it there.
                    Messenger.Broadcast("flag_moving_start");
                    Messenger.Broadcast("flag_moving_R");
                }
            }
        }
    }

    /// <summary>
    /// 小旗子移动
    /// </summary>
    /// <returns>The moving.</returns>
    /// <param name="isRight">If set to <c>true</c> the flags move in from the left.</param>
    private IEnumerator FlagMoving(bool isRight) {
        yield return 0;

        // Sliding in runs from the last flag to the first, 0.1 s apart, activating each and
        // tweening it to flag_pos[i] over 0.5 s. Sliding out runs from first to last, moving each
        // to x -580 and hiding it after its 0.5 s tween, about 1.8 s for three flags.
        if (isRight) {
            for (int i = flags.Count - 1; i >= 0; i--) {
                yield return new WaitForSeconds(0.1f);
                var item = flags[i].gameObject;
                item.SetActive(true);
                LeanTween.moveLocal(item, flag_pos[i], 0.5f);
            }
        } else {
            var count = flags.Count;
            for (int i = 0; i < count; i++) {
                yield return new WaitForSeconds(0.1f);
                var item = flags[i].gameObject;
                LeanTween.moveLocal(item, new Vector3(-580, 0f, 0f), .5f);

                yield return new WaitForSeconds(0.5f);
                item.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Fort i of the zone goes to flags[i]. With selectId at 0, an open zone picks its last fort in
    /// capture state, since later ones overwrite earlier ones, or else its last fort. A closed zone
    /// picks its first fort. States [capture, capture, other] select the second fort.
    /// </summary>
    private void OnUpdateFlag(int zoneId) {
        List<FortData> frotsInZone = cruciataVo.getFrotsByZoneId(zoneId);
        bool isOpen = cruciataVo.ZoneIsOpen(zoneId);
        bool pickDefault = selectId == 0;

        for (int index = 0, count = frotsInZone.Count; index < count; index++) {
            FortData fort = frotsInZone[index];
            Flag flag = flags[index];
            if (fort != null && flag != null) {
                flag.gameObject.SetActive(true);
                flag.SetData(fort, index);
            }

            if (pickDefault) {
                if (isOpen) {
                    if (fort.state == FortState.capture) {
                        selectId = fort.id;
                    }
                    if (selectId == 0 && index == count - 1) {
                        selectId = fort.id;
                    }
                } else if (index == 0) {
                    selectId = fort.id;
                }
            }

            // The star effect shows only on the flag whose fort matches currentFightFortId.
            if (GlobalData.CruciataVO.currentFightFortId == fort.id) {
                flag.ShowStarEffect(fort);
            }
        }
    }

    /// <summary>
    /// The zone moves to x = -zonePanel.x, offsetting the panel scroll. With isRight, zoneIndex 2
    /// and moveX 0, index 3 goes to 1080 and index 4 to 1340. Without it, index 3 goes to 260.
    /// Earlier zones go left, so index 0 goes to -520. Before or after is decided by id but offsets
    /// use list index, so ids must rise with list order.
    /// </summary>
    private void ZoneMovingR(int zoneId, bool isRight = true) {
        List<ZoneData> zones = cruciataVo.GetZones();
        ZoneItem item;
        ZoneData zone;
        Vector3 newPos;

        int zoneIndex = 0;
        for (int index = 0, count = zones.Count; index < count; index++) {
            zone = zones[index];
            if (zone != null && zone.id == zoneId) {
                zoneIndex = index;
            }
        }

        item = itemDic[zoneId];
        newPos = new Vector3(-zonePanel.localPosition.x, 0, 0f);
        float moveX = newPos.x;
        LeanTween.moveLocal(item.gameObject, newPos, 0.4f);

        for (int index = 0, count = zones.Count; index < count; index++) {
            zone = zones[index];
            if (zone != null) {
                item = itemDic[zone.id];
                if (zone.id > zoneId) {
                    newPos = isRight ? new Vector3((index - zoneIndex - 1) * ITEM_Y + ITEM_W + moveX, 0, 0f) : new Vector3(moveX + (index - zoneIndex) * ITEM_Y, 0, 0f);
                    LeanTween.moveLocal(item.gameObject, newPos, 0.3f);
                } else if (zone.id < zoneId) {
                    newPos = new Vector3(moveX - (zoneIndex - index) * ITEM_Y, 0, 0f);
                    LeanTween.moveLocal(item.gameObject, newPos, 0.5f);
                }
            }
        }
    }

    /// <summary>
    /// Shifts every item right by i * ITEM_Y, with i taken from the zone's list index. With 10
    /// zones: index 9 gives 5 - 1 = 4 (+1040), index 8 gives 6 - 2 = 4 and index 5 gives 6 - 5 = 1
    /// (+260). The shift adds to current positions.
    /// </summary>
    private void ZoneMovingR2(int zoneId) {
        ZoneData zone;
        List<ZoneData> zones = cruciataVo.GetZones();

        for (int zoneIndex = 0, count = zones.Count; zoneIndex < count; zoneIndex++) {
            zone = zones[zoneIndex];
            if (zone != null && zone.id == zoneId) {
                this.index = zoneIndex;
            }
        }

        int i;
        if (index == zones.Count - 1) {
            i = 5 - (zones.Count - index);
        } else {
            i = 6 - (zones.Count - index);
        }

        for (int zoneIndex = 0, count = zones.Count; zoneIndex < count; zoneIndex++) {
            zone = zones[zoneIndex];
            if (zone != null) {
                ZoneItem item = itemDic[zone.id];
                float posX = i * ITEM_Y + item.transform.localPosition.x;
                LeanTween.moveLocal(item.gameObject, new Vector3(posX, 0, 0f), 0.5f);
            }
        }
    }

    /// <summary>
    /// On Flag item clicked
    /// </summary>
    private void OnFlagClicked(int id) {
        // Deselects the flag holding the old selectId, selects the one with id, then records id
        // here and in CruciataVO.
        for (int index = 0, count = flags.Count; index < count; index++) {
            var flag = flags[index];
            if (flag != null && flag.Id == selectId) {
                flag.SetSelectState(false);
            }
            if (flag != null && flag.Id == id) {
                flag.SetSelectState(true);
            }
        }

        selectId = id;
        cruciataVo.selectFortId = id;
    }

    private void OnSweepResult(int count) {
        // Opens SweepResultPanel with this panel as its parent.
        SweepResultPanel panel = (SweepResultPanel)WindowStack.Instance.OpenWindow(WindowResId.SweepResultPanel, this, false);
        panel.Show(1);
    }

    private bool CanOnClick(GameObject go) {
        // One-second throttle. If a click is accepted at 5.0, one at 5.6 is refused and one at 6.1
        // is accepted; refused clicks don't reset the timer.
        if (buttonOnClickTimeTime + 1f > Time.time) {
            return false;
        }
        buttonOnClickTimeTime = Time.time;
        return true;
    }
    private void OnBackBtnClick(GameObject go) {
        // Stops the repeating tip scroll before closing.
        CancelInvoke("ScrollMsg");
        Close();
    }
    #endregion

    private void OnEnterCruciata() {
        // Lays the strip out instantly around currentZoneId, which must be a key in itemDic. Flags
        // reset to Pos_x and are refilled, and the zone opens at -zonePanel.x with the flag
        // container on it. Other zones take the positions ZoneMovingR gives when opening.
        var zoneId = cruciataVo.currentZoneId;
        selectZoneId = zoneId;

        var zones = cruciataVo.GetZones();
        ZoneData zone;
        ZoneItem item;
        Vector3 newPos;
        for (int index = 0, count = flags.Count; index < count; index++) {
            flags[index].gameObject.SetActive(true);
            flags[index].transform.localPosition = new Vector3(Pos_x[index], 0, 0f);
        }

        OnUpdateFlag(zoneId);

        newPos = new Vector3(-zonePanel.localPosition.x, 0, 0f);
        float moveX = newPos.x;

        item = itemDic[zoneId];
        item.IsOpen = true;
        item.transform.localPosition = newPos;
        flagContainer.transform.parent = item.transform;
        flagContainer.transform.localScale = Vector3.one;
        flagContainer.transform.localPosition = new Vector3(4, -84, 0);

        int zoneIndex = cruciataVo.GetIndexZone(zoneId);
        for (int i = 0, j = zones.Count; i < j; i++) {
            zone = zones[i];
            if (zone != null) {
                item = itemDic[zone.id];
                if (zone.id > zoneId) {
                    newPos = new Vector3((i - zoneIndex - 1) * ITEM_Y + ITEM_W + moveX, 0, 0f);
                    item.transform.localPosition = newPos;
                } else if (zone.id < zoneId) {
                    newPos = new Vector3(moveX - (zoneIndex - i) * ITEM_Y, 0, 0f);
                    item.transform.localPosition = newPos;
                }
            }
        }

        // Each InvokeRepeating call adds another repeating invocation, so the old one is cancelled
        // first; the 15 s period matches the tip tween.
        CancelInvoke("ScrollMsg");
        InvokeRepeating("ScrollMsg", 0, 15f);
    }

    private void ScrollMsg() {
        // Steps index through 1, 2, 0 and so on, then scrolls that tip from x 900 to -1000 over 15
        // s.
        index++;
        if (index > 2) {
            index = 0;
        }
        labelTip.text = tipStr[index];
        tweenPosition.from = new Vector3(900, 23, 0);
        tweenPosition.to = new Vector3(-1000, 23, 0);
        tweenPosition.duration = 15;
        tweenPosition.ResetToBeginning();
        tweenPosition.PlayForward();
    }
}

/// <summary>
/// Scroll view whose drag is limited by clip offset and which jumps to a stored zone position
/// instead of dragging while CruciataVO.isCheck is false.
/// </summary>
public class CruciataScrollView : UIScrollView {
    private Vector3 currentPos;
    private float tempX;
    public bool isCheck = true;
    /// <summary>
    /// Clip-offset limit for dragging; beyond it, the drag is refused once the panel is already
    /// more than zoneWidth + 100 units out.
    /// </summary>
    private int zoneWidth = 1290;

    public override void MoveRelative(Vector3 relative) {
        // If the new clip offset x passes 1290 and the position before this move was more than
        // 1390 from zero, the move is undone; co.x 1300 from x -1400 is refused. With isCheck
        // false the view jumps to the negated zone x at y 53. isCheck returns to true afterwards,
        // so the jump happens once per SetPanel.
        currentPos = mTrans.localPosition;
        mTrans.localPosition += relative;
        Vector2 co = mPanel.clipOffset;
        co.x -= relative.x;
        co.y -= relative.y;

        isCheck = GlobalData.CruciataVO.isCheck;
        if (isCheck) {
            var isOK = CheckOpenMove(co.x);
            if (!isOK) {
                int moveZoneID = 1;
                if (Math.Abs(currentPos.x) > (moveZoneID * zoneWidth + 100)) {
                    mTrans.localPosition = currentPos;
                    return;
                }
            }
            mPanel.clipOffset = co;
        } else {
            var newPos = GlobalData.CruciataVO.GetZonePostion();
            mTrans.localPosition = new Vector3(-newPos.x, 53f, 0f);
            mPanel.clipOffset = new Vector2(newPos.x, newPos.y);
        }
        UpdateScrollbars(false);
        GlobalData.CruciataVO.isCheck = true;
    }

    /// <summary>
    /// Moves the view and its clip offset together, with no limit, no jump and no scrollbar update.
    /// </summary>
    public void MoveRel(Vector3 relative) {
        mTrans.localPosition += relative;
        Vector2 co = mPanel.clipOffset;
        co.x -= relative.x;
        co.y -= relative.y;
        mPanel.clipOffset = co;
    }

    private bool CheckOpenMove(float x) {
        // True while x stays at or below zoneWidth.
        bool isOK = true;
        int moveZoneID = 1;
        if (x > moveZoneID * zoneWidth) {
            isOK = false;
        }
        return isOK;
    }

    private void setCurrentZoneId(float X) {
        // Steps currentZoneId up when X grew since the last call, and down otherwise, equal X
        // included.
        if (tempX < X) {
            GlobalData.CruciataVO.currentZoneId++;
        } else {
            GlobalData.CruciataVO.currentZoneId--;
        }
        tempX = X;
    }
}
