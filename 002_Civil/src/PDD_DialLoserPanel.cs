/*
 * Drives a "loser dial" popup: an eight-slot prize wheel whose selector sprite steps around the
 * slots, plus a scrolling log of rewards won. DialLoserPanel runs the flow. Show sends
 * CG_LOSER_DIAL, and when DIAL_RUN is posted the panel refreshes turn counts, the slots (through
 * LoserDialItem) and the log (through RewardItem rows). The start button applies the free and paid
 * turn rules and sends CG_LOSER_TURN. LOSER_DIAL_RUN then starts a spin that Update advances in
 * 45-degree steps until the selector reaches the slot named by LoserId, and playIconEffect
 * animates that slot and sends CG_LOSER_DIAL again.
 */
using Assets.Scripts.utils;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// One row of the reward log; UpdateInfo renders a single DialInfo record as hint text followed by
/// the item's name and count in its quality colour.
/// </summary>
public class RewardItem : MonoBehaviour
{
    private UILabel recordContent;
    public DialInfo dialVo;
    private void Awake()
    {
        // Expects a child named Record_Content; if it is missing, transform.Find returns null and
        // the GetComponent call throws.
        recordContent = transform.Find("Record_Content").GetComponent<UILabel>();

    }

    public void UpdateInfo(DialInfo data)
    {
        // A null record leaves both the label and dialVo as they were.
        if (data == null)
        {
            return;
        }
        dialVo = data;

        var item = GlobalData.ItemDataMng.GetItemData(dialVo.itemId);
        int num = dialVo.num;

        string itemName = item.name;
        //根据物品品质获取物品颜色

        string strColor = "[" + GameColorUtils.GetColorByQuality((byte)item.quality) + "]";
        // The name is wrapped in NGUI colour markup, where "[-]" ends the colour, so a record with
        // num 3 shows the hint followed by the coloured "Name*3".
        recordContent.text = LS.Str("dial_reward_hint") + strColor + itemName + "*" + num + "[-]";
    }

}

/// <summary>
/// One wheel slot; Awake builds an item widget under the slot and Updata fills it from a DialItem,
/// or hides it once that slot has been turned.
/// </summary>
public class LoserDialItem : MonoBehaviour
{
    public UISprite spriteFrame;
    private UISprite spriteIcon;
    private UISprite spriteIconBg;
    private UILabel itemNum;
    public DialItem itemObj;
    private GameObject CommonItem;
    private void Awake()
    {
        // The widget is created at the slot's origin, and the four child lookups below depend on
        // its child names.
        CommonItem = Civil.CommonItem.CivilCommonItem.AddCommonItem(transform.gameObject,
            new Vector2(0, 0));
        spriteFrame = CommonItem.transform.Find("Sprite_Quality").GetComponent<UISprite>();
        spriteIcon = CommonItem.transform.Find("Sprite_Icon").GetComponent<UISprite>();
        itemNum = CommonItem.transform.Find("Label_Num").GetComponent<UILabel>();
        spriteIconBg = CommonItem.transform.Find("Sprite_IconBg").GetComponent<UISprite>();

        itemNum.gameObject.SetActive(true);
        // The icon background starts hidden; only equipment whose frame type is lacking turns it
        // back on in Updata.
        spriteIconBg.gameObject.SetActive(false);
    }

    public void Updata(DialItem vo)
    {
        if (vo == null)
        {
            return;
        }
        itemObj = vo;
        // isTurn 0 means the slot is still on offer and gets drawn; any other value hides the
        // whole widget.
        if (itemObj.isTurn == 0)
        {
            ItemVo itemVo = null;
            spriteFrame.gameObject.SetActive(true);
            // The prize comes from the output table keyed by dialModelId as a string, and only the
            // first entry of NewOwnLists is shown.
            var outPutVo = GlobalData.OutputDataMng.GetNewOutPut(itemObj.dialModelId.ToString());
            var baseVo = outPutVo.NewOwnLists[0];
            itemVo = GlobalData.ItemDataMng.GetItemData(baseVo.Id);
            // Plain items use the Campsite_Right atlas and a quality frame; equipment uses its own
            // atlas and a frame chosen by quality and type. Other output types keep whatever atlas
            // and frame the sprites already had.
            switch (baseVo.ItemType)
            {
                case OutputType.ITEM:
                    SpriteProxy.SetSpriteProxy(spriteIcon,AtlasType.Campsite_Right);
                    spriteFrame.spriteName = GameColorUtils.GetIconSpriteNameByQuality((byte)itemVo.quality);
                    spriteIconBg.gameObject.SetActive(false);
                    break;
                case OutputType.EQUIP:
                    SpriteProxy.SetSpriteProxy(spriteIcon,itemVo.atlasType);
                    spriteFrame.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)itemVo.quality,
                        itemVo.type);
                    if (Util.Instance.IsArmFrameLackByType(itemVo.type))
                    {
                        spriteIconBg.gameObject.SetActive(true);
                    }
                    else
                    {
                        spriteIconBg.gameObject.SetActive(false);
                    }
                    break;
            }
            spriteIcon.spriteName = itemVo.icon.ToString();
            itemNum.text = baseVo.Number.ToString();
            // The tooltip is bound to itemModelId, not to the output entry's Id used for the item
            // lookup.
            ItemToolTipsItemManager tip = CommonItem.gameObject.AddComponent<ItemToolTipsItemManager>();
            tip.SetItemModuleId(itemVo.itemModelId);
        }
        else
        {
            CommonItem.gameObject.SetActive(false);
        }
    }
}

public class DialLoserPanel : JallavanDialogBase
{
    private UIButton buttonBack;
    private UILabel labelContent;
    private UILabel labelStart;
    private UILabel labelFree;
    private UILabel labelConsume;

    private GameObject buttonStart;
    /// <summary>
    /// The eight slot objects Reward/Item0 to Item7; the array index is also the slot position used
    /// by curPos, LoserId and the selector's rotation.
    /// </summary>
    private GameObject[] items;
    private GameObject rewardPrefab;
    private GameObject textureBg2;

    private GameObject effectObj = null;

    private GameObject textureBg0;

    private GameObject mGoo = null;   //道具特效

    private GameObject animDes = null;

    private GameObject spriteSelect;
    private GameObject itemParent; 
    private UILabel recordTitle;
    private UITable recordGrid;
    private UISprite consumeIcon;//消耗图标
    private UISprite buttonBg;//按钮背景
    private UIScrollView myRewardList; //我的获得列表
    private List<RewardItem> mapRewardItem;
    private List<GameObject> listRewardItem;
    private Dictionary<int, LoserDialItem> mapDialItem;
    private int count = 0; //转动次数
    /// <summary>
    /// Slot index (0 to 7) the selector currently points at; it changes only when a spin ends.
    /// </summary>
    private int curPos = 0;
    /// <summary>
    /// Number of 45-degree steps in the current spin; Update stops when count reaches it.
    /// </summary>
    private int totalCount = 0;
    /// <summary>
    /// True while idle; LoserDialRun clears it to start a spin and Update sets it again on the last
    /// step.
    /// </summary>
    private bool isPause = true;
    private int freeTimes = 0; //免费次数
    private int leftTimes = 0; //剩余次数
    private static System.Action blessCompleteEffect;
    private static System.Action IronBokCompleteEffect;
    private float time = 0f;
    /// <summary>
    /// Lets MakeList2Bottom act once for each ShowRewardLog call.
    /// </summary>
    private bool isResetPosition = false;

    protected override void Initialize()
    {
        base.Initialize();
        buttonBack = Find("btnBack") as UIButton;
        labelContent = Find("lblContent") as UILabel;
        labelStart = Find("lblStart") as UILabel;
        labelFree = Find("lblFree") as UILabel;
        labelConsume = Find("lblConsume") as UILabel;
        recordTitle = Find("lblRecordTitle") as UILabel;
        recordGrid =  Find("tableRecord")as UITable;
        buttonStart = Find("btnStart") as GameObject;
        rewardPrefab = Find("itemobj") as GameObject;
        textureBg2 = Find("bg2Obj") as GameObject;
        textureBg0 = Find("bG0Obj") as GameObject;
        animDes = Find("animDesObj") as GameObject;
        spriteSelect = Find("selectObj") as GameObject;
        itemParent = Find("rewardObj") as GameObject;
        consumeIcon = Find("consumeIcon") as UISprite;
        buttonBg = Find("spriteBg") as UISprite;
        myRewardList = Find("scrollViewRecord") as UIScrollView;
        // The slot keys 0 to 7 in mapDialItem must match the keys of LoserDialDic, which
        // UpdateItem reads for each of them.
        items = new GameObject[8];
        mapDialItem = new Dictionary<int, LoserDialItem>();
        for (int i = 0, max = items.Length; i < max; i++)
        {
            items[i] = transform.Find("Reward/Item"+i).gameObject;
            LoserDialItem item = items[i].AddMissingComponent<LoserDialItem>();
            mapDialItem.Add(i, item);
        }
        recordTitle.text = LS.Str("dial_record_reward");
        labelContent.text = LS.Str("dial_loser_tips");
        labelStart.text = LS.Str("dial_start");
		GameObject bg2 = Util.Instance.CreateStrategosPrefab (textureBg2.gameObject, 800010, 200f);
        consumeIcon.gameObject.SetActive(false);
        rewardPrefab.gameObject.SetActive(false);
        labelFree.gameObject.SetActive(false);
        UIEventListener.Get(buttonBack.gameObject).onClick += CloseButton;
        UIEventListener.Get(buttonStart.gameObject).onClick += OnButtonStart;
        // Both listeners are removed in Dispose; DIAL_RUN refreshes the whole panel and
        // LOSER_DIAL_RUN starts a spin.
        Messenger.AddListener(DialEvent.DIAL_RUN.ToString(), UpdateDial);
        Messenger.AddListener(DialEvent.LOSER_DIAL_RUN.ToString(), LoserDialRun);
    }

    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener(DialEvent.DIAL_RUN.ToString(), UpdateDial);
        Messenger.RemoveListener(DialEvent.LOSER_DIAL_RUN.ToString(), LoserDialRun);
    }

    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        // Requests the dial state on every show; the display is filled only when DIAL_RUN is
        // posted.
        DialModel.Instance.CG_LOSER_DIAL();
        StartCoroutine(PlayEffect());
    }

    /// <summary>
    /// Waits 0.2 s, then creates the wheel effect under the background once and reuses it on later
    /// shows.
    /// </summary>
    private IEnumerator PlayEffect()
    {
        yield return new WaitForSeconds(0.2f);
        if (effectObj == null)
        {
            effectObj = ResourceLoader.Instantiate("Effects/YT_pre/Effect_dazhuanpan",
                    textureBg0);
            effectObj.gameObject.SetActive(false);
        }
        effectObj.gameObject.SetActive(true);
    }

    /// <summary>
    /// Destroys the effect rather than hiding it; under Unity's equality the destroyed object then
    /// compares equal to null, so a later PlayEffect creates a new one.
    /// </summary>
    private void CloseEffect()
    {
        if (effectObj != null)
        {
            GameObjectUtility.DestoryGameObject(effectObj);
        }
    }

    private void CloseButton(GameObject go)
    {
        CloseEffect();
        Close();
    }

    /// <summary>
    /// Hides the slot highlight effect; playIconEffect turns it on again at the next landing.
    /// </summary>
    protected override void OnDisable()
    {
        if (mGoo != null)
        { 
          mGoo.SetActive(false);
        }
        
    }

    /// <summary>
    /// Rebuilds the whole reward log from LoserRewardList on every refresh.
    /// </summary>
    private void ShowRewardLog()
    {
        if (mapRewardItem == null)
        {
            mapRewardItem = new List<RewardItem>();
            listRewardItem = new List<GameObject>();
        }
        else
        {
            for (int i = 0, max = listRewardItem.Count; i < max; i++)
            {
                GameObject obj = listRewardItem[i];
                // Detaching before the delayed Destroy takes the old rows out of the table at
                // once, so the Reposition below lays out only the new rows.
                obj.transform.parent = null;
                Destroy(obj, 0.03f);
            }
            mapRewardItem.Clear();
            listRewardItem.Clear();
        }
        var records = GlobalData.DialDataManager.LoserRewardList;
        // A null list leaves the log empty once the old rows are cleared.
        if (records!=null)
        {
            for (int i = 0; i < records.Count; i++)
            {
                GameObject obj = null;
                obj = NGUITools.AddChild(recordGrid.gameObject, rewardPrefab);
                obj.gameObject.SetActive(true);
                RewardItem item = obj.AddMissingComponent<RewardItem>();
                item.UpdateInfo(records[i]);
                listRewardItem.Add(obj);
                mapRewardItem.Add(item);
            }
        }
        recordGrid.Reposition();
        isResetPosition = true;
        StartCoroutine(MakeList2Bottom());
    }

    /// <summary>
    /// Waits one frame so the table's new layout is in place before it is measured; if the content
    /// is taller than 412 units, the view is scrolled to its bottom end.
    /// </summary>
    private IEnumerator MakeList2Bottom()
    {
        yield return 0;
        if (isResetPosition)
        {
            var bounds = NGUIMath.CalculateRelativeWidgetBounds(recordGrid.transform);
            if (bounds.size.y > 412f)
            {
                myRewardList.SetDragAmount(0, 1, false);
            }
            isResetPosition = false;
        }
    }

    /// <summary>
    /// leftTimes acts as the number of turns already used. Fewer than 2 are free, 8 or more ends
    /// the dial, and the turns in between cost the entry keyed leftTimes + 1 in
    /// DialLoserConsumeDictionary. For example, with leftTimes 4 the cost of turn 5 is checked.
    /// </summary>
    void OnButtonStart(GameObject go)
    {
        if (leftTimes< 2)
        {
            // The collider is switched off after the request and stays off until UpateTimes
            // re-enables it, which blocks repeat presses while a turn is pending.
            ShowDial();
            //limit
            buttonStart.GetComponent<Collider>().enabled = false;
        }
        else if (leftTimes>=8)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("dial_end_tips"));
        }
        else
        {
            var dic = GlobalData.DialDataManager.DialLoserConsumeDictionary;
            // With no cost entry for the next turn, the press does nothing.
            if (!dic.ContainsKey(leftTimes+1)) return;
            DialConsumeVo consumeVo = dic[leftTimes + 1];
            // A Comsume_id of 0 or less also makes the press do nothing.
            if(consumeVo.Comsume_id>0)
            {
                ConsumeStruct consumeStruct = GlobalData.ConsumeDataMng.GetConsumeById(consumeVo.Comsume_id);
                // Gold is checked before diamonds, so a cost record with both amounts only has its
                // gold checked.
                if (consumeStruct.consume_gold > 0)
                {
                    int gold = GlobalData.PlayerVo.gold;
                    int needGold = consumeStruct.consume_gold;
                    if (gold < needGold)
                    {
                        // When gold is short, the dialog offers a jump to GoldenTouchPanel and no
                        // turn is requested.
                        ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("common_not_gold"), () =>
                        {
                            WindowStack.Instance.OpenWindow(WindowResId.GoldenTouchPanel);
                        },LS.Str("queren_16"));
                    }
                    else
                    {
                        //limit
                        ShowDial();
                        buttonStart.GetComponent<Collider>().enabled = false;
                    }
                }
                else if (consumeStruct.consume_diamond > 0)
                {
                    int diamond = GlobalData.PlayerVo.diamond;
                    int needDiamond = consumeStruct.consume_diamond;
                    if (diamond < needDiamond)
                    {
                        ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("dial_not_diamond"), () =>
                        {
                            // When diamonds are short, the dialog opens the shop only if recharge
                            // is enabled; otherwise it shows an error tooltip.
                            if (!GameCommonValue.OpenRecharge)
                            {
                                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
                            }
                            else
                            {
                                WindowStack.Instance.OpenWindow(WindowResId.ShopPanel);
                            }
                        },LS.Str("queren_15"));
                    }
                    else
                    {
                        //limit
                        ShowDial();
                        buttonStart.GetComponent<Collider>().enabled = false;
                    }
                }
            }
        }
    }

    private void ShowDial()
    {
        // Only sends the turn request; the spin starts later, when LOSER_DIAL_RUN is posted.
        DialModel.Instance.CG_LOSER_TURN();
    }

    /// <summary>
    /// Counts are refreshed first, which re-enables the button, then the slots, then the log.
    /// </summary>
    private void UpdateDial()
    {
        UpateTimes();
        UpdateItem();
        ShowRewardLog();
    }

    private void LoserDialRun()
    {
        // A LOSER_DIAL_RUN that arrives during a spin is ignored.
        if (isPause)
        {
            isPause = false;
            // Random.Range with ints excludes the upper bound, so rand is 3 or 4 extra full laps.
            int rand = UnityEngine.Random.Range(3, 5);
            // Steps are the clockwise distance from curPos to LoserId plus the laps. For curPos 6,
            // LoserId 2 and rand 3: (2 - 6 + 8) % 8 = 4, plus 24, gives 28 steps.
            totalCount = (GlobalData.DialDataManager.LoserId - curPos + 8) % 8 + (rand * 8);
            count = 0;
        }
    }

    protected override void Update()
    {
        base.Update();
        if (isPause) return;
        time += Time.deltaTime;
        // At most one step per frame and per 0.1 s; time resets to 0 instead of carrying the
        // remainder over.
        if (time > 0.1f)
        {
            AudioManager.Play(AudioEnum.Audio_Low_Goods);
            // Eight 45-degree steps make a full turn, so each step moves the selector by one slot.
            spriteSelect.transform.localEulerAngles += new Vector3(0, 0, -1) * 45.0f;
            time = 0f;
            count++;
            if (count == totalCount)
            {
                AudioManager.Play(AudioEnum.Audio_Fight_Success);
                // curPos is set only here, so the next spin's distance starts from the slot just
                // landed on.
                curPos = GlobalData.DialDataManager.LoserId;
                isPause = true;
                StartCoroutine(playIconEffect());
            }
        }
    }

    /// <summary>
    /// Plays the highlight on the landed slot's frame, flies a copy of the slot to animDes, then
    /// sends CG_LOSER_DIAL.
    /// </summary>
    private IEnumerator playIconEffect()
    {
        var mount = mapDialItem[curPos].spriteFrame.gameObject;
        
        // mGoo is created once and then moved to each new slot; switching it off and on restarts
        // its effect.
        if (mGoo == null)
        {
            mGoo = ResourceLoader.Instantiate("Effects/YT_pre/Effect_yijiwupin",mount);
        }
        mGoo.transform.parent = mount.transform;
        mGoo.transform.localPosition = Vector3.zero;
        mGoo.transform.localScale = Vector3.one;
        mGoo.SetActive(false);
        mGoo.SetActive(true);

        yield return new WaitForSeconds(0.5f);

        // The copy is a full clone of the slot, placed under itemParent with the slot's local
        // position and scale.
        GameObject copy = (GameObject)Object.Instantiate(mapDialItem[curPos].gameObject);
        copy.transform.parent = itemParent.transform;
        copy.transform.localPosition = mapDialItem[curPos].transform.localPosition;
        copy.transform.localScale = mapDialItem[curPos].transform.localScale;

        var animdesWorldPos = animDes.transform.position;
        // animDes's world position is converted into itemParent's local space because moveLocal
        // tweens localPosition.
        var localPos = itemParent.transform.InverseTransformPoint(animdesWorldPos);
        LeanTween.moveLocal(copy, localPos, 0.5f);

        yield return new WaitForSeconds(0.5f);

        GameObjectUtility.DestoryGameObject(copy);

        // The state request waits until the copy has finished its flight and been destroyed.
        DialModel.Instance.CG_LOSER_DIAL();
    }

    /// <summary>
    /// Besides the labels, this also re-enables the start button on every refresh.
    /// </summary>
    private void UpateTimes()
    {
        freeTimes = GlobalData.DialDataManager.LoserFreeTimes;
        leftTimes = GlobalData.DialDataManager.LoserTimes;
        // Remaining free turns are freeTimes - leftTimes; with 2 free and 1 used, the label reads
        // "(1/2)" with the 1 in green.
        int leftFreeTimes = freeTimes - leftTimes;
        buttonStart.GetComponent<Collider>().enabled = true;
        if (leftTimes < 2)
        {
            buttonBg.color = Color.white;
            labelFree.gameObject.SetActive(true);
            labelFree.text = LS.Str("dial_free") + "([47d44a]" + leftFreeTimes + "[-]/" + freeTimes + ")";
        }
        else
        {
            labelFree.gameObject.SetActive(false);
            consumeIcon.gameObject.SetActive(true);
            buttonBg.color = Color.white;
            var dic = GlobalData.DialDataManager.DialLoserConsumeDictionary;
            // With no cost entry for the next turn, the button turns black, the cost icon is
            // hidden and the method stops here.
            if (!dic.ContainsKey(leftTimes + 1))
            {
				buttonBg.color = Color.black;
                consumeIcon.gameObject.SetActive(false);
                labelStart.text = LS.Str("dial_start");
                return;
            }
            DialConsumeVo consumeVo = dic[leftTimes + 1];
            ConsumeStruct consumeStruct = GlobalData.ConsumeDataMng.GetConsumeById(consumeVo.Comsume_id);
            // leftTimes 7 means the next turn is the eighth, the last one the button allows; its
            // label uses common_get instead of dial_start, while the cost display stays the same.
            if (leftTimes == 7)
            {
                labelStart.text = LS.Str("common_get");
                if(consumeStruct.consume_gold >0)
                {
                    consumeIcon.spriteName = "icon-gold coin";
                    labelConsume.text = consumeStruct.consume_gold.ToString();
                }
                else if(consumeStruct.consume_diamond>0)
                {
                    consumeIcon.spriteName = "icon-diamond";
                    labelConsume.text = consumeStruct.consume_diamond.ToString();
                }
            }
            else
            {
                labelStart.text = LS.Str("dial_start");
                if (consumeStruct.consume_gold > 0)
                {
                    consumeIcon.spriteName = "icon-gold coin";
                    labelConsume.text = consumeStruct.consume_gold.ToString();
                }
                else if (consumeStruct.consume_diamond > 0)
                {
                    consumeIcon.spriteName = "icon-diamond";
                    labelConsume.text = consumeStruct.consume_diamond.ToString();
                }
            }
        }
    }

    /// <summary>
    /// Redraws the eight slots from LoserDialDic; every key from 0 to 7 must be present, or the
    /// dictionary lookup throws.
    /// </summary>
    private void UpdateItem()
    {
        bool isAni = false;
        int curPos = 0;
        foreach (KeyValuePair<int, LoserDialItem> item in mapDialItem)
        {
            LoserDialItem dialItem = item.Value;
            dialItem.Updata(GlobalData.DialDataManager.LoserDialDic[item.Key]);
            if (!isAni)
            {
                if (GlobalData.DialDataManager.LoserDialDic[item.Key].isTurn == 0)
                {
                    isAni = true;
                }
                curPos++;
            }
        }
    }
}
