/*
 * Drives one entry in the activity and shop list: it looks up the entry's table row by id, decides
 * whether the feature is unlocked, shows either a locked hint or a cooldown or a remaining-count
 * hint, and opens the matching window when clicked. Initialize must run first because the lookups
 * it caches are used by every other method. UpdateInfoData stores the server data that the click
 * handler and the cooldown finish callback later read. isOpen and isCdTime are written during
 * refresh and by the countdown, and the click handler checks both.
 */
using UnityEngine;


public class FuBenSingleItem : WindowControl
{
    /// <summary>
    /// Set from CheckIsOpen on each refresh, and the click handler ignores clicks while it is
    /// false.
    /// </summary>
    private bool isOpen;
    /// <summary>
    /// True when no countdown is running. It is set false when a server cooldown starts and set
    /// back to true by OnFinishCD.
    /// </summary>
    private bool isCdTime;
    private UISprite fuBneIcon;
    private UISprite fuBenType;
    private UILabel fuBenName;
    private UILabel fuBenHint;
    private Clock clockTime;
    /// <summary>
    /// The last data passed to UpdateInfoData. It stays null until then, and the click handler
    /// returns early while it is null.
    /// </summary>
    private FuBenItem fuBenData;
    /// <summary>
    /// Passed as the parent when this entry opens a window through WindowStack.
    /// </summary>
    public FuBenCollectPanel fuBenCollectPanel;
    #region Init

    public override void Initialize()
    {
        fuBneIcon = transform.Find("FuBenIcon").GetComponent<UISprite>();
        fuBenType = transform.Find("FuBenType").GetComponent<UISprite>();
        fuBenName = transform.Find("FuBenName").GetComponent<UILabel>();
        fuBenHint = transform.Find("FuBenHint").GetComponent<UILabel>();

        // The handler is added with += rather than assigned, so each extra Initialize call adds
        // one more handler to the same click.
        UIEventListener.Get(this.gameObject).onClick += OnClickGoToPlacel;
    }

    /// <summary>
    /// Routes a click to a window chosen by the table row's type and function id. A type or id with
    /// no case here does nothing.
    /// </summary>
    private void OnClickGoToPlacel(GameObject go)
    {
        if (isOpen == false)
            return;
        if (fuBenData == null)
            return;
        FuBenLocalItem fuBenLocalItem = GlobalData.FuBenCollectManager.FuBenLocalList[fuBenData.fuBenId];
        if (fuBenLocalItem == null)
            return;
        // Only an activity with a count limit is blocked while its countdown runs. Store entries
        // and activities with maxCount 0 go through even during a cooldown.
        if (isCdTime == false && fuBenLocalItem.fuBenType == (int)EFuBenType.FuBenAtivity && fuBenData.maxCount > 0)
        {
            string buffTimeMsg = LS.Str("yiji_lengquezhong");
            ApplicationGlobal.tooltip.TooltipErrorMessage(buffTimeMsg);
            return;
        }

        switch (fuBenLocalItem.fuBenType)
        {
            case (int)EFuBenType.FuBenAtivity:
                switch (fuBenLocalItem.fuBenFunctionId)
                {
                    case (int)FuBenFunctionID.Cruciata:
                        // Cruciata is the only target that needs ShowPanel called after opening,
                        // so its window is cast to reach that method.
                        CruciataPanel cruciataPanel = WindowStack.Instance.OpenWindow(WindowResId.CruciataPanel, this.fuBenCollectPanel, true) as CruciataPanel;
                        cruciataPanel.ShowPanel();
                        break;
                    case (int)FuBenFunctionID.Voyage:
                        WindowStack.Instance.OpenWindow(WindowResId.BigSailPanel, this.fuBenCollectPanel, true);
                        break;
                    case (int)FuBenFunctionID.Mining:
                        WindowStack.Instance.OpenWindow(WindowResId.ScoopDiamondPanel, this.fuBenCollectPanel, true);
                        break;
                    case (int)FuBenFunctionID.Ziggurat:
                        WindowStack.Instance.OpenWindow(WindowResId.PyramidMapPanel, this.fuBenCollectPanel, true);
                        break;
                    case (int)FuBenFunctionID.Barracks:
                        WindowStack.Instance.OpenWindow(WindowResId.ColosseumPanel, this.fuBenCollectPanel, true);
                        break;
                    case (int)FuBenFunctionID.Obelisk:
                        WindowStack.Instance.OpenWindow(WindowResId.EscortPanel, this.fuBenCollectPanel, true);
                        break;
                    case (int)FuBenFunctionID.CruciataShadow:
                        WindowStack.Instance.OpenWindow(WindowResId.CruciataShadowPanel, this.fuBenCollectPanel, true);
                        break;
                }
                break;
            case (int)EFuBenType.FuBenStore:
                switch (fuBenLocalItem.fuBenFunctionId)
                {
                    case (int)FuBenFunctionID.Stove:
                        // The store type is set before the store window opens, so that window can
                        // read the type when it opens.
                        GlobalData.StoresBaseVO.CurrentType = StoreBaseVO.StoreType.FOOT_STORE;
                        WindowStack.Instance.OpenWindow(WindowResId.StorePanel, this.fuBenCollectPanel, true);
                        break;
                    case (int)FuBenFunctionID.VipShop:
                        WindowStack.Instance.OpenWindow(WindowResId.VipShopPanel, this.fuBenCollectPanel, true);
                        break;
                }
                break;
        }
    }

    #endregion
    #region 更新数据

    /// <summary>
    /// Rebuilds the entry from fresh server data. A null argument or a missing table row returns
    /// before anything is shown, and the hint stays visible from the line below.
    /// </summary>
    public void UpdateInfoData(FuBenItem fuBenItemData)
    {
        if (fuBenItemData == null)
            return;

        // Re-enables the hint on every refresh, because a store entry with no count limit may have
        // hidden it on an earlier call.
        fuBenHint.gameObject.SetActive(true);

        fuBenData = fuBenItemData;
        FuBenLocalItem fuBenLocalItem = GlobalData.FuBenCollectManager.FuBenLocalList[fuBenData.fuBenId];
        if (fuBenLocalItem == null)
            return;

        // The Clock is added here for entries whose table gives them a cooldown, and below when
        // the server sends a running cooldown.
        if (fuBenLocalItem.fuBenCdTime > 0)
        {
            clockTime = NGUITools.AddMissingComponent<Clock>(gameObject);
        }

        // The activity and store types pick the badge sprite; any other type keeps whatever sprite
        // the badge already had.
        if (fuBenLocalItem.fuBenType == (int)EFuBenType.FuBenAtivity)
        {
            fuBenType.spriteName = "icon_yijiwanfa-zhandou";
        }
        else if (fuBenLocalItem.fuBenType == (int)EFuBenType.FuBenStore)
        {
            fuBenType.spriteName = "icon_yijiwanfa-shangdian";
        }
        fuBenName.text = fuBenLocalItem.fuBenName;
        fuBneIcon.spriteName = fuBenLocalItem.fuBenIconName;

        // Every later branch depends on this result, so it must come after fuBenData is stored.
        isOpen = CheckIsOpen(fuBenData);

        // A locked entry turns its icon black and disables its collider. The locked entry then
        // shows the table's info text in red.
        if (isOpen == false)
        {
            fuBneIcon.color = Color.black;
            this.gameObject.GetComponent<BoxCollider>().enabled = false;
            string fuBenHintStr = fuBenLocalItem.fuBenInfo;
            fuBenHint.text = Util.Instance.GetStringColor(fuBenHintStr, ColorType.Red);
        }
        else
        {
            fuBneIcon.color = Color.white;
            this.gameObject.GetComponent<BoxCollider>().enabled = true;

            // Integer division by 1000 drops the remainder. With cdTime 4500, cd is 4 and the
            // countdown starts from 5, while any value under 1000 gives 0 and starts no countdown.
            long cd = fuBenData.cdTime / 1000;
            isCdTime = true;
            if (cd > 0)
            {
                isCdTime = false;
                clockTime = NGUITools.AddMissingComponent<Clock>(gameObject);
                clockTime.CountDown(CDTimer, cd + 1);
                clockTime.OnFinish = OnFinishCD;
            }
            else
            {
                // With no cooldown, a positive leftCount shows "(left/max)" with left in green.
                // For example, leftCount 2 and maxCount 5 show (2/5). In every other case not
                // handled below, the hint keeps its previous text.
                if (fuBenData.leftCount > 0)
                {
                    string fightCountStr = fuBenData.leftCount.ToString();
                    fuBenHint.text = "(" + Util.Instance.GetStringColor(fightCountStr, ColorType.Green) + "/" + fuBenData.maxCount + ")";
                }
                else
                {
                    if (fuBenLocalItem.fuBenType == (int)EFuBenType.FuBenAtivity && fuBenData.maxCount > 0)
                    {
                        string fightCountStr = LS.Str("yiji_cishuyongwan");
                        fuBenHint.text = Util.Instance.GetStringColor(fightCountStr, ColorType.Red);
                    }
                    else
                    {
                        // A store with no purchase limit in its table row has nothing to count, so
                        // its hint is hidden.
                        if (fuBenLocalItem.fuBenType == (int)EFuBenType.FuBenStore && fuBenLocalItem.fuBenMaxCount == 0)
                        {
                            fuBenHint.gameObject.SetActive(false);
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Called by the Clock on each tick with the remaining value, and the hint shows that value in
    /// red as formatted time.
    /// </summary>
    private void CDTimer(long val)
    {
        string numstr = GameUtils.GetStringHourTime((int)val, 2);
        fuBenHint.text = Util.Instance.GetStringColor(numstr, ColorType.Red);
    }

    /// <summary>
    /// Marks the cooldown as over so clicks go through, and restores the count hint from the last
    /// stored data without asking the server.
    /// </summary>
    private void OnFinishCD()
    {
        isCdTime = true;
        string fightCountStr = fuBenData.leftCount.ToString();
        fuBenHint.text = "(" + Util.Instance.GetStringColor(fightCountStr, ColorType.Green) + "/" + fuBenData.maxCount + ")";
    }

    /// <summary>
    /// Maps each known type and function id pair to its feature-unlock flag. A missing row, or any
    /// pair with no case, returns false, so that entry shows as locked.
    /// </summary>
    private bool CheckIsOpen(FuBenItem data)
    {
        bool temp = false;
        int fuBenId = data.fuBenId;
        FuBenLocalItem fuBenLocalItem = GlobalData.FuBenCollectManager.FuBenLocalList[fuBenId];
        if (fuBenLocalItem == null)
            return false;
        switch (fuBenLocalItem.fuBenType)
        {
            case (int)EFuBenType.FuBenAtivity:
                switch (fuBenLocalItem.fuBenFunctionId)
                {
                    case (int)FuBenFunctionID.Cruciata:
                        temp = GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.CRUCIATA);
                        break;
                    case (int)FuBenFunctionID.Voyage:
                        temp = GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.PIRATE_EXPLORE);
                        break;
                    case (int)FuBenFunctionID.Mining:
                        temp = GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.MINE);
                        break;
                    case (int)FuBenFunctionID.Ziggurat:
                        temp = GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.TREASURE_VERIFICATION);
                        break;
                    case (int)FuBenFunctionID.Barracks:
                        temp = GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.Colosseum);
                        break;
                    case (int)FuBenFunctionID.Obelisk:
                        temp = GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.Escort);
                        break;
                    case (int)FuBenFunctionID.CruciataShadow:
                        temp = GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.CruciataShadow);
                        break;
                }
                break;
            case (int)EFuBenType.FuBenStore:
                switch (fuBenLocalItem.fuBenFunctionId)
                {
                    case (int)FuBenFunctionID.Stove:
                        temp = GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.FootStore);
                        break;
                    case (int)FuBenFunctionID.VipShop:
                        temp = GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.VipShop);
                        break;
                }
                break;
        }
        return temp;
    }

    #endregion
}
