/*
 * Shows one recharge gift offer in a popup: background, title, info text, price button, up to five
 * positioned description labels and a grid of reward icons. SetData stores the gift id and end
 * time and rebuilds the whole view from the recharge_gift table, the shop data and the reward
 * output data. The first description line is a countdown that a 1-second looping timer refreshes.
 * When the time runs out, that timer broadcasts recharge_gift_delete and closes the panel. Buying
 * sends the purchase request for the stored id and closes the panel the same way. Closing also
 * clears the UIPriorityManager busy flag and unregisters the timer.
 */
using UnityEngine;

public class RechargeGiftPanel : JallavanDialogBase
{
    //礼包ui
    GameObject objBg;
    GameObject objItemGoods;
    GameObject objItemGo;

    UIButton btnClose;
    UIButton btnBuy;

    UILabel lblTitle;
    UILabel lblInfo;
    UILabel lblButton;
    //礼包说明
    UILabel lblGiftExplain;

    /// <summary>
    /// Five labels named ItemInfoLabel0 to ItemInfoLabel4. Index 0 is the countdown and 1 to 4 are
    /// plain descriptions, so a gift may define at most five description lines.
    /// </summary>
    UILabel[] itemInfoLabels;

    /// <summary>
    /// -1 means no gift is set. OnButtonBuy ignores clicks until SetData stores a non-negative id,
    /// and UpdateUI closes the panel for a negative id.
    /// </summary>
    int giftId = -1;

    //倒计时
    TimerTask timerTask;
    /// <summary>
    /// The localization key for the countdown line. UpdateTime reformats label 0 with it every
    /// second.
    /// </summary>
    string timeColorString;
    long endTime;


    protected override void Initialize()
    {
        base.Initialize();

        objBg = transform.Find("BG").gameObject;
        lblTitle = transform.Find("CommonWindow/Label_Title").GetComponent<UILabel>();
        btnClose = transform.Find("CommonWindow/Button_Back").GetComponent<UIButton>();
        lblInfo = transform.Find("LabelInfo").GetComponent<UILabel>();
        btnBuy = transform.Find("ButtonBuy").GetComponent<UIButton>();
        lblButton = transform.Find("ButtonBuy/LabelBuy").GetComponent<UILabel>();
        lblGiftExplain = transform.Find("GiftExplainLabel").GetComponent<UILabel>();

        itemInfoLabels = new UILabel[5];

        for (int i = 0, max = itemInfoLabels.Length; i < max; ++i)
            itemInfoLabels[i] = transform.Find("ItemInfoLabel" + i).GetComponent<UILabel>();

        objItemGoods = transform.Find("GridGoods").gameObject;
        objItemGo = transform.Find("Item").gameObject;

        UIEventListener.Get(btnBuy.gameObject).onClick += OnButtonBuy;
        UIEventListener.Get(btnClose.gameObject).onClick += OnButtonClose;
    }

    void OnButtonBuy(GameObject go)
    {
        if (giftId < 0)
            return;

        RechargeGiftController.Instance.CG_BUY_RECHARGE_GIFT(giftId);
        // The panel closes right after the request is sent and does not wait for the result.
        OnButtonClose(btnClose.gameObject);
    }

    void OnButtonClose(GameObject go)
    {
        // Clears the priority manager's busy flag so other queued popups can be shown after this
        // one.
        SingletonMono<UIPriorityManager>.Instance.busy = false;
        TimerTaskManager.Instance.UnRegister(timerTask);
        Close();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }


    //设置礼包内容数据
    public void SetData(int id_, long endTime_)
    {
        AudioManager.Play(AudioEnum.Audio_Popup_Window);

        giftId = id_;
        endTime = endTime_;

        // UpdateUI reads giftId and endTime, so both must be assigned before it runs.
        UpdateUI();
    }

    void UpdateUI()
    {
        //清除已有的物品
        for (int i = 0; i < objItemGoods.transform.childCount; i++)
        {
            GameObject goToDestroy = objItemGoods.transform.GetChild(i).gameObject;
            // Destroy is deferred to the end of the frame, so childCount does not shrink during
            // this loop and each old reward icon is removed.
            GameObject.Destroy(goToDestroy);
        }

        //没有类型时，关闭页面
        if (giftId < 0)
        {
            OnButtonClose(btnClose.gameObject);
            return;
        }

        //title背景图、礼包名称、倒计时、描述、按钮价格
        //读表，数据化
        var giftData = DATA.GetItemInFileById("recharge_gift", giftId) as Recharge_giftData;

        var rechargeData = GlobalData.ShopData.GetGiftDataById(giftData.goodsId);
        // If the shop has no entry for this goods id, the method stops here and the labels and
        // timer from any earlier call stay as they were.
        if (rechargeData == null)
            return;

        OutputDataVO giftOutPutData = GlobalData.OutputDataMng.GetNewOutPut(rechargeData.buyRewardId.ToString());
        int panelType = giftData.panelType;

        TextureProxy.SetProxyTexture(objBg, "Texture/v7bigtex/" + giftData.bgName);
        lblTitle.text = LS.Str(giftData.giftName);
        lblInfo.text = LS.Str(giftData.giftInfo);
        lblButton.text = CommonUtil.MoneyString(rechargeData.currency, rechargeData.currencyType);
        lblGiftExplain.text = LS.Str("libaoshuoming");

        // giftDesc is split on '@' into description keys, and font_site is split on '|' into one
        // layout entry per key. The two lists must be parallel: site[i] must exist for each
        // desc[i].
        string[] desc = giftData.giftDesc.Split('@');
        string[] site = giftData.font_site.Split('|');

        for (int i = 0, max = desc.Length; i < max; i++)
        {
            // Only the first description entry becomes the countdown. The rest are plain localized
            // text.
            if (i == 0)
            {
                timeColorString = desc[i];
                AddTimeLabel(i, timeColorString, site[i], panelType);
            }
            else
            {
                AddInfoLabel(i, desc[i], site[i], panelType);
            }
        }

        for (int i = 0, max = giftOutPutData.NewOwnLists.Count; i < max; i++)
        {
            // Number is stored as text and parsed here, so a non-numeric value throws.
            AddItem(giftOutPutData.NewOwnLists[i].outputid, int.Parse(giftOutPutData.NewOwnLists[i].Number), giftOutPutData.NewOwnLists[i].ItemType);
        }

        // Asks the UIGrid to lay out the new icons on its next update.
        objItemGoods.GetComponent<UIGrid>().repositionNow = true;
    }

    //所有的剩余时间标签；
    void AddTimeLabel(int i, string str, string fontSite, int type = 1)
    {
        // The remaining time is end time minus server time. It is cast to int for GetGiftDayTime.
        long t = endTime - TimeManager.Instance.ServerTimeNow;
        string time = Util.Instance.GetGiftDayTime((int)t, 1);

        // Unregistering first keeps repeated SetData calls from stacking several 1-second loops.
        TimerTaskManager.Instance.UnRegister(timerTask);
        timerTask = TimerTaskManager.Instance.RegisterLoop(UpdateTime, 1f);

        // fontSite has the form "x,y,size". For example, "12.5,-40,24" places the label at (12.5,
        // -40) with font size 24. The coordinates are parsed with the invariant culture so that
        // '.' is always the decimal point.
        string[] site = fontSite.Split(',');

        // Panel type 2 anchors the labels at the bottom. Other types keep the pivot set in the
        // prefab.
        if (type == 2) itemInfoLabels[i].pivot = UIWidget.Pivot.Bottom;
        // The localized string must contain a {0} placeholder, which receives the formatted
        // remaining time.
        itemInfoLabels[i].text = string.Format(LS.StrWithCharp(str), time);
        itemInfoLabels[i].transform.localPosition = new Vector2(float.Parse(site[0], System.Globalization.CultureInfo.InvariantCulture), float.Parse(site[1], System.Globalization.CultureInfo.InvariantCulture));
        itemInfoLabels[i].fontSize = int.Parse(site[2]);
    }

    //正常的描述标签
    void AddInfoLabel(int i, string str, string fontSite, int type = 1)
    {
        if (type == 2) itemInfoLabels[i].pivot = UIWidget.Pivot.Bottom;
        string[] site = fontSite.Split(',');

        itemInfoLabels[i].text = LS.Str(str);
        itemInfoLabels[i].transform.localPosition = new Vector2(float.Parse(site[0], System.Globalization.CultureInfo.InvariantCulture), float.Parse(site[1], System.Globalization.CultureInfo.InvariantCulture));
        itemInfoLabels[i].fontSize = int.Parse(site[2]);
    }

    void UpdateTime()
    {
        long t = endTime - TimeManager.Instance.ServerTimeNow;

        // At expiry the delete message lets listeners remove this gift, and then the panel closes
        // itself.
        if (t <= 0)
        {
            Messenger.Broadcast("recharge_gift_delete", giftId);
            TimerTaskManager.Instance.UnRegister(timerTask);
            OnButtonClose(btnClose.gameObject);
            return;
        }

        string time = Util.Instance.GetGiftDayTime((int)t, 1);
        itemInfoLabels[0].text = string.Format(LS.StrWithCharp(timeColorString), time);
    }

    //添加物品
    void AddItem(int id, int num, OutputType itemType)
    {
        // Clones the hidden Item template under the goods grid. The clone is then activated
        // because the template's active state is copied.
        GameObject itemGo = NGUITools.AddChild(objItemGoods, objItemGo);
        itemGo.SetActive(true);

        GameObject commonGo = Civil.CommonItem.CivilCommonItem.AddCommonItem(itemGo.gameObject, new Vector2(0, 0));

        // Star0 to Star4 are collected for SetCardStarts. They are only filled for cards.
        UISprite[] stars = new UISprite[5];
        for (var i = 0; i < stars.Length; ++i)
        {
            stars[i] = commonGo.transform.Find("Stars/Star" + i).GetComponent<UISprite>();
        }
        GameObject objStar = commonGo.transform.Find("Stars").gameObject;

        //物品ICON
        UISprite spriteItemIcon = commonGo.transform.Find("Sprite_Icon").GetComponent<UISprite>();

        //如果有符文icon，显示
        UISprite spriteRuneIcon = commonGo.transform.Find("Sprite_Icon/Sprite_FuwenIcon").GetComponent<UISprite>();

        ItemToolTipsItemManager itemToolTipsItemManager = commonGo.gameObject.GetComponent<ItemToolTipsItemManager>();

        // The tooltip component is added only if the common item lacks one, so there is never more
        // than one.
        if (itemToolTipsItemManager == null)
        {
            itemToolTipsItemManager = commonGo.gameObject.AddComponent<ItemToolTipsItemManager>();
        }
        UILabel labelCount = itemGo.transform.Find("LabelBuy").GetComponent<UILabel>();
        //品质
        UISprite spriteQuality = commonGo.transform.Find("Sprite_Quality").GetComponent<UISprite>();

        labelCount.gameObject.SetActive(true);
        labelCount.text = "x" + num;

        ItemVo itemVo = null;
        switch (itemType)
        {
            // For a card, the icon sprite name is the card id itself and the quality frame comes
            // from the card table's quality_level.
            case OutputType.CARD:
                objStar.SetActive(true);
                CardData cd = (CardData)DATA.GetItemInFileById("card", id);
                SpriteProxy.SetSpriteProxy(spriteItemIcon, AtlasType.Head);
                spriteQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)cd.quality_level);
                itemToolTipsItemManager.SetItemModuleId(id, 1, 1);
                spriteItemIcon.spriteName = "" + id;
                Civil.CommonItem.CivilCommonItem.SetCardStarts(stars, cd.star);
                break;
            case OutputType.ITEM:
                objStar.SetActive(false);
                itemVo = GlobalData.ItemDataMng.GetItemData(id);
                spriteQuality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)itemVo.quality, itemVo.type);
                SpriteProxy.SetSpriteProxy(spriteItemIcon, itemVo.atlasType);
                itemToolTipsItemManager.SetItemModuleId(id, 0, 1);
                ItemData itemData = DATA.GetItemInFileById("item", itemVo.itemModelId) as ItemData;
                // Items of type 13 get their icon from setMatrixStoneIcon, which also receives the
                // rune sprite. Other items use their icon field.
                if (itemData.type == 13)
                {
                    Civil.CommonItem.CivilCommonItem.setMatrixStoneIcon(itemVo.itemModelId, spriteItemIcon, spriteRuneIcon);
                }
                else
                {
                    spriteItemIcon.spriteName = itemVo.icon.ToString();
                }
                break;
            // Fragments do not change the star object's active state. An output type not listed
            // here keeps only the count label set above.
            case OutputType.TypeFragment:
                itemVo = GlobalData.ItemDataMng.GetItemData(id);
                SpriteProxy.SetSpriteProxy(spriteItemIcon, itemVo.atlasType);
                spriteQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)itemVo.quality);
                itemToolTipsItemManager.SetItemModuleId(id, 0, 1);
                spriteItemIcon.spriteName = "" + itemVo.icon;
                break;
        }
    }
}
