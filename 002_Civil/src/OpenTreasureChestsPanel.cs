/*
 * Plays a chest-opening sequence: a reward list, given directly or built from an output id,
 * becomes item icons that fly one at a time from the chest into slots of a scrolling grid.
 * SetRewardListData resets the view and schedules OpenTreasureChest, which raises a card popup or
 * calls ShowTreasureChest and CreateRewardItem; each finished flight starts UpdateScrollViewPos,
 * which scrolls and calls OpenTreasureChest again. curState, isCanStop and two index fields,
 * shared with the click handlers, decide whether a click is ignored, skips the animation, asks for
 * another chest or closes. An index of -2 halts the chain even when an Invoke is still pending.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.utils;
using Civil;
using Civil.Data.Skill;
using UnityEngine;
using Random = UnityEngine.Random;

public class OpenTreasureChestsPanel : DomamolDialogBase
{
    /// <summary>
    /// Phases: Open while starting or reset, ShowCard while a card popup is up, Index while an item
    /// flies, EndIndex after it lands, StopIndex while skipping, Done when finished.
    /// </summary>
    private enum TreasureState
    {
        Open,
        ShowCard,
        Index,
        EndIndex,
        StopIndex,
        Done
    }

    public delegate void VoidDelegate(int id);

    private UILabel labelTreasureNum;
    private UITexture textureTreasure;
    private UIScrollView scrollView;
    private UIGrid grid;
    private GameObject goodprefab;
    private GameObject nullGo;
    private GameObject treasureChests;
    private GameObject treasureEffect;
    private GameObject mask;

    /// <summary>
    /// Empty slots, one per reward index, cloned from nullGo under the grid; the list only grows
    /// and is reused by later reward lists.
    /// </summary>
    private List<GameObject> endGoList;
    /// <summary>
    /// The item created last; the flight callback and StopOpenTreasurChest both act on it.
    /// </summary>
    private GameObject curItem;
    private float itemWidth;
    /// <summary>
    /// Scroll view position and clip offset captured in Initialize, the base that centering and
    /// scrolling offsets are added to.
    /// </summary>
    public Vector3 originalPos;
    public Vector2 originalOffset;

    /// <summary>
    /// Chests still available; when 0 or less, a click on the chest in Done closes instead of
    /// asking for another.
    /// </summary>
    private int treasureChestNum = 0;
    /// <summary>
    /// Passed to goOnOpenTreasurChest when another chest is requested.
    /// </summary>
    private int goOnGetTreasureId;
    /// <summary>
    /// Maps a reward id to a repeat flag; a nonzero flag makes OpenTreasureChest convert a card
    /// reward into an item. May be null.
    /// </summary>
    private Dictionary<int, byte> curRewardMark;
    private RewardList[] curRewardList;
    /// <summary>
    /// Slots that fit across the panel; Initialize recomputes it from the panel width.
    /// </summary>
    private int canShowNum = 5;

    private TreasureState curState;
    /// <summary>
    /// Reward index inspected by OpenTreasureChest: -1 before the first, -2 to halt the chain.
    /// </summary>
    private int curCheckIndex;
    /// <summary>
    /// Reward index whose item ShowTreasureChest creates; same -1 start and -2 halt values as
    /// curCheckIndex.
    /// </summary>
    private int curRewardIndex;
    /// <summary>
    /// Slot of the item created last, -1 when none; StopOpenTreasurChest fills the slots after it.
    /// </summary>
    private int curItemIndex;
    /// <summary>
    /// Lets clicks in Index or EndIndex skip the animation; SetRewardListData clears it until
    /// ShowTreasureChest runs.
    /// </summary>
    private bool isCanStop;
    public VoidDelegate goOnOpenTreasurChest;

    private static float destroyTime = 0.7f;
    private static string showEffect = "Effect_ui_box_kuang1";

    /// <summary>
    /// Indexed by (int) TreasureChestType, as is treasureTexture, so the enum value must fall
    /// within these seven entries.
    /// </summary>
    private static string[] treasureEffects = new[]
    {
        "Effect_ui_box_mu",
        "Effect_ui_box_jin",
        "Effect_ui_box_yin",
        "Effect_ui_box_zi",
        "Effect_ui_box_mu_x",
        "Effect_ui_box_yin_x",
        "Effect_ui_box_jin_x"
    };

    private static string[] treasureTexture = new[]
    {
        "icon-paiweisai-mubaoxiang-1",
        "icon-paiweisai-jinbaoxiang-1",
        "icon-paiweisai-yinbaoxiang-1",
        "icon-paiweisai-lianshengbaoxiang-1",
        "icon-zhanshen-mubaoxiang-1",
        "icon-zhanshen-yinbaoxiang-1",
        "icon-zhanshen-jinbaoxiang-1"
    };

    protected override void Initialize()
    {
        base.Initialize();
        labelTreasureNum = Find("LabelTreasureNum") as UILabel;
        textureTreasure = Find("Texture") as UITexture;
        scrollView = Find("ScrollView") as UIScrollView;
        grid = Find("Grid") as UIGrid;
        goodprefab = Find("Item") as GameObject;
        nullGo = Find("Null") as GameObject;
        treasureChests = Find("TreasureChests") as GameObject;
        mask = Find("Mask") as GameObject;
        endGoList = new List<GameObject>();

        // Truncating division: a 560-wide panel with 100-wide cells gives 5 slots.
        canShowNum = (int) (scrollView.panel.width/grid.cellWidth);
        itemWidth = grid.cellWidth;
        originalPos = scrollView.transform.localPosition;
        originalOffset = scrollView.panel.clipOffset;

        treasureChestNum = 0;
        curRewardMark = new Dictionary<int, byte>();
        curRewardList = new RewardList[0];
        curState = TreasureState.Open;
        curCheckIndex = -2;
        curRewardIndex = -2;
        curItemIndex = -1;
        isCanStop = false;

        UIEventListener.Get(treasureChests).onClick = OnTreasureChestsClick;
        UIEventListener.Get(mask).onClick = OnMaskClick;

        goodprefab.SetActive(false);
        textureTreasure.gameObject.SetActive(false);
    }

    protected override void Show()
    {
    }

    protected override void Dispose()
    {
        base.Dispose();

        // Stops any pending UpdateScrollViewPos before ResetShow destroys the items and sets the
        // halt values.
        StopAllCoroutines();
        ResetShow();
    }

    private void OnTreasureChestsClick(GameObject go)
    {
        // Clicks are ignored while the sequence starts, while a card popup shows and while a skip
        // is finishing.
        if(curState == TreasureState.Open || curState == TreasureState.ShowCard || curState == TreasureState.StopIndex)
            return;
        // In Done, a chest click requests another chest when any remain; ResetShow runs first so
        // the old items are gone before the delegate is called.
        if(curState == TreasureState.Done)
        {
            if(treasureChestNum <= 0)
            {
                Close();
                return;
            }
            ResetShow();

            ///继续抽宝箱
            GoOnOpenTreasurChest();
            return;
        }
        if(isCanStop)
        {
            StopOpenTreasurChest();
        }
    }
    private void GoOnOpenTreasurChest()
    {
        if(goOnOpenTreasurChest != null)
        {
            goOnOpenTreasurChest(goOnGetTreasureId);
        }
    }

    /// <summary>
    /// Same gating as OnTreasureChestsClick, except that in Done a mask click always closes.
    /// </summary>
    private void OnMaskClick(GameObject go)
    {
        if(curState == TreasureState.Open || curState == TreasureState.ShowCard || curState == TreasureState.StopIndex)
            return;
        if(curState == TreasureState.Done)
        {
            Close();
            return;
        }
        if(isCanStop)
        {
            StopOpenTreasurChest();
        }
    }

    /// <summary>
    /// Shows a single diamond reward; the delegate is cleared and the count is 0, so a chest click
    /// in Done closes the dialog.
    /// </summary>
    public void SetTreasureChestsDataDiamond(int diamondCount)
    {
        goOnOpenTreasurChest = null;
        RewardList vo = new RewardList();
        vo.id = 900101;
        vo.type = 3;
        vo.count = diamondCount;
        RewardList[] curL = {vo};
        SetTreasureChestsData(TreasureChestType.Diamond, string.Empty, 0, 0, curL);
    }

    /// <summary>
    /// Casts the int type to TreasureChestType without a range check.
    /// </summary>
    public void SetTreasureChestsDataLua(int type, string name, int goOnTreasureId, int num, int outputId)
    {
        SetTreasureChestsData((TreasureChestType) type, name, goOnTreasureId, num, outputId);
    }

    public void SetTreasureChestsData(TreasureChestType type, string name, int goOnTreasureId, int num,
        RewardList[] curList, Dictionary<int, byte> mark = null)
    {
        // Replaced on every call, so a call without a mark drops any earlier one.
        curRewardMark = mark;

        labelTreasureNum.text = string.Format("{0}[{1}]x{2}[-]", name, GameColorUtils.GreenStr, num);
        treasureChestNum = num;
        goOnGetTreasureId = goOnTreasureId;
        
        SetRewardListData(type,curList);
    }

    public void SetTreasureChestsData(TreasureChestType type, string name, int goOnTreasureId, int num,
        int outputId, Dictionary<int, byte> mark = null)
    {
        curRewardMark = mark;

        labelTreasureNum.text = string.Format("{0}[{1}]x{2}[-]", name, GameColorUtils.GreenStr, num);
        treasureChestNum = num;
        goOnGetTreasureId = goOnTreasureId;

        SetOutputIDData(type, outputId);
    }

    /// <summary>
    /// When no output data exists for the id it returns without touching the view or state.
    /// </summary>
    public void SetOutputIDData(TreasureChestType type, int outputId)
    {
        OutputDataVO curOutputData =
            GlobalData.OutputDataMng.GetNewOutPut(outputId.ToString());
        if(curOutputData == null)
        {
            return;
        }

        curOutputData = OutputManager.Instance.SortOutputData(curOutputData);

        RewardList[] curList = new RewardList[curOutputData.NewOwnLists.Count];
        for(int i = 0; i < curOutputData.NewOwnLists.Count; i++)
        {
            int outputType = (int) curOutputData.NewOwnLists[i].ItemType;
            RewardList vo = new RewardList();
            vo.id = curOutputData.NewOwnLists[i].Id;
            // An ItemType of 0 is stored as type 5, the type OpenTreasureChest sends to the card
            // popup.
            vo.type = outputType == 0 ? 5 : outputType;
            // int.Parse throws if Number is not an integer string.
            vo.count = int.Parse(curOutputData.NewOwnLists[i].Number);
            curList[i] = vo;
        }
        SetRewardListData(type, curList);
    }

    public void SetRewardListData(TreasureChestType type, RewardList[] curList)
    {
        // Clicks are ignored from here until the first item starts flying.
        curState = TreasureState.Open;
        isCanStop = false;
        // The chest effect is created only on the first call; later calls reuse it whatever the
        // type.
        if(treasureEffect == null)
        {
            treasureEffect = ResourceLoader.Instantiate(ResPath.EffectsPath + treasureEffects[(int) type],
                treasureChests);
        }
        TextureProxy.SetProxyTexture(textureTreasure, ResPath.SmallTexturePath + treasureTexture[(int) type]);
        textureTreasure.gameObject.SetActive(false);
        treasureEffect.SetActive(true);
        curRewardList = curList;

        // With a null list the chest shows but nothing is scheduled, so the state stays Open.
        if(curRewardList == null)
            return;
        // Adds slots only past those already made: a list of 8 after a list of 5 adds three.
        for(int i = endGoList.Count; i < curRewardList.Length; i++)
        {
            GameObject tempGo = Instantiate(nullGo) as GameObject;
            tempGo.transform.parent = grid.transform;
            tempGo.transform.localPosition = Vector3.zero;
            tempGo.transform.localScale = Vector3.one;
            endGoList.Add(tempGo);
        }
        grid.repositionNow = true;
        // ResetShow clears the previous items and halts both indices; they are set to -1 further
        // down.
        ResetShow();

        // More rewards than fit: pin the content left at the original position so
        // SetScrollViewTransform can step it.
        if(curRewardList.Length > canShowNum)
        {
            scrollView.contentPivot = UIWidget.Pivot.TopLeft;
            scrollView.panel.clipOffset = originalOffset;
            scrollView.transform.localPosition = originalPos;
        }
        else
        {
            scrollView.contentPivot = UIWidget.Pivot.Center;
        }

        // Centers a short list: a 500-wide panel, 100-wide cells and 3 rewards give offset 100, so
        // the clip offset moves -100 while the view moves +100.
        if(scrollView.contentPivot == UIWidget.Pivot.Center)
        {
            float offset = (scrollView.panel.width - itemWidth*curRewardList.Length)/2f;
            scrollView.panel.clipOffset = new Vector2(-offset, 0);
            scrollView.transform.localPosition = originalPos + new Vector3(offset, 0, 0);
        }

        AudioManager.Play(AudioEnum.Audio_Open_Treasure);

        curRewardIndex = -1;
        curCheckIndex = -1;
        Invoke("OpenTreasureChest", 0.4f);
    }

    private void OpenTreasureChest()
    {
        // A -2 index means halted or reset; this makes a pending Invoke or coroutine call do
        // nothing.
        if(curRewardIndex < -1 || curCheckIndex < -1)
        {
            return;
        }

        curCheckIndex++;
        // A type 5 reward goes to the card popup and leaves the state at ShowCard; that branch
        // does not call ShowTreasureChest itself.
        if(curCheckIndex < curRewardList.Length &&
            curRewardList[curCheckIndex] != null &&
            curRewardList[curCheckIndex].type == 5)
        {
            curState = TreasureState.ShowCard;
            byte isRepeat = 0;
            if(curRewardMark != null && curRewardMark.ContainsKey(curRewardList[curCheckIndex].id))
                isRepeat = curRewardMark[curRewardList[curCheckIndex].id];

            UnifyAwardPanel.UnifyAwardVo vo = new UnifyAwardPanel.UnifyAwardVo(
                1,
                curRewardList[curCheckIndex].id.ToString(), curRewardList[curCheckIndex].count.ToString(), string.Empty,
                isRepeat);
            List<UnifyAwardPanel.UnifyAwardVo> list = new List<UnifyAwardPanel.UnifyAwardVo>();
            list.Add(vo);

            // The entry is rewritten in place as a type 1 item, so the icon later created for this
            // index shows the converted item; the popup keeps the card values already copied into
            // vo.
            if(isRepeat != 0) //convert
            {
                // Both lookups run before the entry is overwritten, since they need the original
                // card id.
                int star = SkillDataManager.GetCardSkill(curRewardList[curCheckIndex].id).Star + 1;
                int enhanceId = SkillDataManager.GetCardSkill(curRewardList[curCheckIndex].id).CardItemId;

                curRewardList[curCheckIndex].count = int.Parse(
                    CommonPopupWindow.Instance.AwardPanel.GetCardConvertNum(star));
                curRewardList[curCheckIndex].type = 1;
                curRewardList[curCheckIndex].id = GlobalData.ItemDataMng.GetItemData(enhanceId).icon;
            }

            CommonPopupWindow.Instance.AwardPanel.SetCommonUseAward(list,
                UnifyAwardPanel.CardAwardType.TreasureChests);
        }
        else
        {
            ShowTreasureChest();
        }
    }

    public void ShowTreasureChest()
    {
        // Set before the halt check, so skipping stays possible after the chain has stopped.
        isCanStop = true;
        if(curRewardIndex < -1)
        {
            return;
        }

        curRewardIndex++;
        // Past the last reward nothing is created; UpdateScrollViewPos ends the sequence.
        if(curRewardIndex >= curRewardList.Length)
        {
            return;
        }
        CreateRewardItem(curRewardIndex);
    }

    /// <summary>
    /// Flies reward i from the chest centre to slot i over 0.18 seconds, growing from zero to 0.95
    /// scale, then parents it into the slot.
    /// </summary>
    public void CreateRewardItem(int i)
    {
        curState = TreasureState.Index;
        // The slot's world position is converted into the chest's local space, where the item
        // starts at the origin.
        Vector3 endPos = treasureChests.transform.InverseTransformPoint(endGoList[i].transform.position);
        curItem = Instantiate(goodprefab) as GameObject;
        curItem.transform.parent = treasureChests.transform;
        curItem.transform.localPosition = Vector3.zero;
        curItem.transform.localScale = Vector3.zero;
        curItem.SetActive(true);
        OpenTreasureChestsItem item = ScriptManager.Instance.WrapperScriptBehaviour<OpenTreasureChestsItem>(curItem);
        if(item != null)
        {
            item.Init(curItem.transform);
            item.SetData(curRewardList[i]);
        }
        curItemIndex = i;

        float time = 0.18f;
        TweenScale ts = curItem.AddComponent<TweenScale>();
        ts.from = Vector3.zero;
        ts.to = new Vector3(0.95f, 0.95f, 0.95f);
        ts.style = UITweener.Style.Once;
        ts.animationCurve = new AnimationCurve(new Keyframe(0, 0, 0, 0.5f), new Keyframe(time, 0.5f, 0.3f, 0));
        ts.duration = time;
        ts.ResetToBeginning();

        TweenPosition tp = curItem.AddComponent<TweenPosition>();
        tp.from = curItem.transform.localPosition;
        tp.to = endPos;
        tp.style = UITweener.Style.Once;
        tp.duration = time;
        tp.ResetToBeginning();

        ts.PlayForward();
        tp.PlayForward();
        AudioManager.Play(AudioEnum.Audio_Fly_Reward);

        // On arrival: snap both tweens to their end values, move the item into its slot, add the
        // show effect if it has an Effect child, and start the next step; the position tween is
        // destroyed last because this callback belongs to it.
        tp.SetOnFinished(delegate()
        {
            ts.SetEndToCurrentValue();
            tp.SetEndToCurrentValue();
            DestroyImmediate(ts);
            SetScrollViewChildObj(curItem, endGoList[i]);

            GameObject effectObj = null;
            if(curItem.transform.FindChild("Effect") != null)
            {
                effectObj = ResourceLoader.Instantiate(ResPath.EffectsPath + showEffect,
                    curItem.transform.FindChild("Effect"));
            }
            curState = TreasureState.EndIndex;

            Destroy(effectObj, destroyTime);
            StartCoroutine(UpdateScrollViewPos(i));
            DestroyImmediate(tp);
        });
    }

    /// <summary>
    /// Waits 0.2 seconds after a landing, scrolls for that index, then moves the chain on through
    /// OpenTreasureChest.
    /// </summary>
    public System.Collections.IEnumerator UpdateScrollViewPos(int i)
    {
        yield return new WaitForSeconds(0.2f);
        SetScrollViewTransform(i);
        OpenTreasureChest();

        // After the last item both indices get the halt value, and 0.6 seconds later the chest
        // texture replaces the effect and the state becomes Done.
        if(i + 1 >= curRewardList.Length)
        {
            curCheckIndex = -2;
            curRewardIndex = -2;
            curItemIndex = i;

            yield return new WaitForSeconds(0.6f);
            if(treasureChestNum >= 0)
            {
                treasureEffect.SetActive(false);
                textureTreasure.gameObject.SetActive(true);
            }
            curState = TreasureState.Done;
        }
    }

    /// <summary>
    /// Skips the rest: halts the chain and its coroutine, lands any item in flight, and places each
    /// remaining item directly in its slot.
    /// </summary>
    public void StopOpenTreasurChest()
    {
        // Only in Index does the item still carry tweens; in EndIndex it already sits in its slot.
        bool isController = curState == TreasureState.Index ? true : false;

        curState = TreasureState.StopIndex;
        curCheckIndex = -2;
        curRewardIndex = -2;
        // The halt values and stopped coroutines keep a pending OpenTreasureChest or
        // UpdateScrollViewPos from creating items again.
        StopAllCoroutines();

        if(isController)
        {
            if(curItem.GetComponent<TweenScale>() != null)
            {
                DestroyImmediate(curItem.GetComponent<TweenScale>());
            }
            if(curItem.GetComponent<TweenPosition>() != null)
            {
                DestroyImmediate(curItem.GetComponent<TweenPosition>());
            }

            if(curItemIndex >= 0 && curItemIndex < endGoList.Count)
            {
                SetScrollViewChildObj(curItem, endGoList[curItemIndex]);
            }

            GameObject effectObj = null;
            // The effect plays only when an item was created and it is among the last canShowNum
            // entries: with 8 rewards and 5 slots, indices 3 to 7.
            if(curItemIndex > -1 && curItemIndex >= (curRewardList.Length - canShowNum) &&
                curItem.transform.FindChild("Effect") != null)
            {
                effectObj = ResourceLoader.Instantiate(ResPath.EffectsPath + showEffect,
                    curItem.transform.FindChild("Effect"));
            }

            Destroy(effectObj, destroyTime);
        }

        // Creates each item after curItemIndex straight in its slot, with no flight, stepping the
        // scroll view for each index.
        for(int i = curItemIndex + 1; i < curRewardList.Length; i++)
        {
            curItem = Instantiate(goodprefab) as GameObject;
            OpenTreasureChestsItem item = ScriptManager.Instance.WrapperScriptBehaviour<OpenTreasureChestsItem>(curItem);
            if(item != null)
            {
                item.Init(curItem.transform);
                item.SetData(curRewardList[i]);
            }
            SetScrollViewChildObj(curItem, endGoList[i]);

            GameObject effectObj = null;
            if(curItemIndex > -1 && i >= (curRewardList.Length - canShowNum) &&
                curItem.transform.FindChild("Effect") != null)
            {
                effectObj = ResourceLoader.Instantiate(ResPath.EffectsPath + showEffect,
                    curItem.transform.FindChild("Effect"));
            }
            Destroy(effectObj, destroyTime);

            SetScrollViewTransform(i);
        }

        // With chests left, Done follows after destroyTime, the effect lifetime; otherwise at
        // once.
        Invoke("SetStateDone", treasureChestNum > 0 ? destroyTime : 0);
    }

    /// <summary>
    /// Swaps the chest effect for the chest texture and switches clicks to Done handling.
    /// </summary>
    public void SetStateDone()
    {
        if(treasureChestNum >= 0)
        {
            treasureEffect.SetActive(false);
            textureTreasure.gameObject.SetActive(true);
        }

        curItemIndex = -1;
        isCanStop = true;
        curState = TreasureState.Done;
    }

    /// <summary>
    /// Clears every slot and the current item, returns to Open with both indices halted, and
    /// restores the scroll view unless it is centered.
    /// </summary>
    public void ResetShow()
    {
        for(int i = 0; i < endGoList.Count; i++)
        {
            for(int y = 0; y < endGoList[i].transform.childCount; y++)
            {
                // Takes child 0 each time because DestroyImmediate removes it at once and the rest
                // shift down.
                DestroyImmediate(endGoList[i].transform.GetChild(0).gameObject);
            }
        }
        DestroyImmediate(curItem);

        curState = TreasureState.Open;
        isCanStop = true;
        curCheckIndex = -2;
        curRewardIndex = -2;
        curItemIndex = -1;

        // A centered view keeps its offsets; SetRewardListData recomputes them for the next list.
        if(scrollView.contentPivot != UIWidget.Pivot.Center)
        {
            scrollView.contentPivot = UIWidget.Pivot.TopLeft;
            scrollView.panel.clipOffset = originalOffset;
            scrollView.transform.localPosition = originalPos;
        }
    }

    /// <summary>
    /// Puts go at the origin of parent with scale 1; the deactivate and reactivate re-run its
    /// disable and enable callbacks.
    /// </summary>
    public void SetScrollViewChildObj(GameObject go, GameObject parent)
    {
        go.transform.parent = parent.transform;
        go.SetActive(false);
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.SetActive(true);
    }

    /// <summary>
    /// Steps a left-pinned view. With 5 slots, 100-wide cells and 10 rewards, indices 3 and 9 leave
    /// it unchanged, index 4 shifts it 101 and index 8 shifts it 505.
    /// </summary>
    public void SetScrollViewTransform(int index)
    {
        if(scrollView.contentPivot == UIWidget.Pivot.Center)
        {
            return;
        }

        if(index > canShowNum - 2 && index < curRewardList.Length - 1)
        {
            // Removes the show effect from the slot just before the last canShowNum, slot 4 in
            // that example.
            if((curRewardList.Length - canShowNum - 1) >= 0)
            {
                GameObject goTemp = endGoList[curRewardList.Length - canShowNum - 1];
                if(goTemp.transform.FindChild("Item/Effect") != null &&
                    goTemp.transform.FindChild("Item/Effect/" + showEffect + "(Clone)") != null)
                {
                    DestroyImmediate(goTemp.transform.FindChild("Item/Effect/" + showEffect + "(Clone)").gameObject);
                }
            }

            // Clip offset moves right and the transform left by the same amount, scrolling content
            // under a fixed clip area; each cell counts one unit wider.
            scrollView.panel.clipOffset = originalOffset + new Vector2((itemWidth + 1)*(index - (canShowNum - 2)), 0);
            scrollView.transform.localPosition = originalPos + new Vector3((itemWidth + 1)*(canShowNum - 2 - index), 0);
        }
    }
}
