/*
 * Shows one city's castellan screen. On enable it requests the city's data, and the
 * GC_GET_CITY_SHOW reply fills the labels, chooses the castellan or visitor layout, and starts two
 * once-per-second countdowns: one for the next revenue and one for the protection period. When the
 * revenue countdown passes zero it pauses and asks the server for a new time. That reply advances
 * the revenue count, which drives the six reward boxes and the progress bar. Praise, slander,
 * diamond and banner clicks open child windows, and the matching server events read from or update
 * those windows, so each window must still be open when its reply arrives.
 */
using Civil.Data.Scene;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
public class CityWarCastellanPanel : JallavanDialogBase
{
    private GameObject btnClose;
    private GameObject bannerButton;
    private GameObject transEffectParent;
    private GameObject spriteAward;
    private GameObject transCastellanEffect;
    private GameObject awardContainer;
    private UIButton btnReputation, btnPraise, btnSlander;
    private UISprite spriteIcon;
    private UISprite spriteBannerBanner;
    private UISprite spriteDiamondBtn;

    private UILabel lblBannerName;
    private UILabel lblReputation, lblName, lblCityName;
    private UILabel lblDocount;
    private UILabel lblCurrentCount;
    private UILabel lblAward, lblRevenueTime, lblProtectTime, lblDiamond, lblEffect;
    private UIProgressBar boxsBar;

    private ListRevenue[] rewardList;
    private List<ListPraise> praiseList;
    private Dictionary<int, CityWarSpriteEffect> spriteBoxs;
    /// <summary>
    /// Seconds per revenue step, loaded from the city_revenue_time table and indexed by the current
    /// revenue count, clamped to the last entry.
    /// </summary>
    private List<int> timeValue = new List<int>();
    /// <summary>
    /// Progress bar stops. Indices 0 to 5 mark the start of each box within a group of six, and 6
    /// and 7 are used only when the count is a nonzero multiple of six.
    /// </summary>
    private float[] barValue = new float[] { 0f, 0.1f, 0.25f, 0.4f, 0.55f, 0.75f, 0.9f, 1f };

    /// <summary>
    /// Praises or slanders the player has left, set by UpdatePraise and checked before either click
    /// sends a request.
    /// </summary>
    private int residuseTimes;
    /// <summary>
    /// True while a new revenue time has been requested but not yet received; UpdateRevenueTime
    /// skips its ticks until GC_UPDATE_REVENUE_TIME clears it.
    /// </summary>
    private bool isRequestTime;
    /// <summary>
    /// Milliseconds left until the next revenue; the server's seconds are multiplied by 1000.
    /// </summary>
    private int revenueTime;
    private float RequestTime;
    /// <summary>
    /// Milliseconds left in the protection period.
    /// </summary>
    private int protectTime;
    private bool isCanRevenue;
    private int currentRevenueCount;
    private bool isCastellan;
    private int currentAddDiamondTime = 0;
    private int currentId;
    /// <summary>
    /// Banner change cooldown in milliseconds, passed to the banner colour window.
    /// </summary>
    private int changeBannerTime;

    private readonly string slanderNormalSprite = "bth-b";
    public int ChangeBannerTime { get { return changeBannerTime; } }
    protected override void OnEnable()
    {
        base.OnEnable();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        // The city data is requested again each time the panel is shown, and the panel is only
        // refreshed when GC_GET_CITY_SHOW answers.
        CitySystemDataModel.Instance.CG_GET_CITY_SHOW(GlobalData.CitySystemVo.CityWarCityId);
    }

    protected override void Initialize()
    {
        base.Initialize();
        btnClose = Find("Button_Back") as GameObject;
        spriteIcon = Find("Sprite_Icon") as UISprite;
        bannerButton = Find("BannerButton") as GameObject;
        spriteBannerBanner = Find("Sprite_Banner") as UISprite;
        lblBannerName = Find("Sprite_Banner_Label_Name") as UILabel;
        (Find("Label_BannerName") as UILabel).text = LS.Str("city_war_sz");
        (Find("Label_Tip6") as UILabel).text = LS.Str("city_war_qzsz");
        (Find("Button_Praise_Label") as UILabel).text = LS.Str("castellan_praise");
        (Find("Button_Slander_Label") as UILabel).text = LS.Str("castellan_slander");
        (Find("Label_Tip4") as UILabel).text = LS.Str("castellan_next_tax");

        lblReputation = Find("Label_Reputation") as UILabel;
        btnReputation = Find("Button_Reputation") as UIButton;
        lblName = Find("Label_CastellanName") as UILabel;
        lblCityName = Find("Label_Title") as UILabel;
        lblDocount = Find("Label_DoCount") as UILabel;
        lblCurrentCount = Find("Label_CurrentCount") as UILabel;
        btnPraise = Find("Button_Praise") as UIButton;
        btnSlander = Find("Button_Slander") as UIButton;
        spriteDiamondBtn = Find("Sprite_DiamondBtn") as UISprite;

        (Find("AwardContainer_Label_Tip3") as UILabel).text = LS.Str("castellan_gift");

        transCastellanEffect = Find("Panel_CastellanEffect") as GameObject;
        transEffectParent = Find("Effect") as GameObject;
        lblEffect = Find("Label_Effect") as UILabel;

        spriteAward = Find("Sprite_Award") as GameObject;
        lblAward = Find("Label_Diamond") as UILabel;
        (Find("Label_Award") as UILabel).text = LS.Str("city_war_jc");

        lblRevenueTime = Find("Label_RevenueTime") as UILabel;
        lblProtectTime = Find("Label_ProtectTime") as UILabel;

        (Find("Sprite_Left_Label") as UILabel).text = LS.Str("city_war_bhsj");
        (Find("Sprite_Right_Label") as UILabel).text = LS.Str("city_war_mgd");

        awardContainer = Find("AwardContainer") as GameObject;
        lblDiamond = Find("AwardContainer_Label_Diamond") as UILabel;
        spriteBoxs = new Dictionary<int, CityWarSpriteEffect>();

        // Sprite_Box1 to Sprite_Box6 are keyed 1 to 6, matching the slot numbers that UpdateBoxes
        // and RevenueBoxList use.
        for (int i = 1; i < 7; i++)
        {
            CityWarSpriteEffect box = (Find("Sprite_Box" + i) as GameObject).AddComponent<CityWarSpriteEffect>();
            box.ParWindow = this;
            spriteBoxs.Add(i, box);
        }

        boxsBar = Find("ProgressBar") as UIProgressBar;
        boxsBar.value = 0f;
        Dictionary<int, object> obj = DATA.GetItemsByFilename("city_revenue_time") as Dictionary<int, object>;
        // Entries are read by keys 1 to Count, so the table's keys must start at 1 and run without
        // gaps.
        for (int i = 0, max = obj.Count; i < max; i++)
        {
            timeValue.Add(((City_revenue_timeData)obj[i + 1]).time);
        }

        UIEventListener.Get(bannerButton).onClick = OnClickBanner;
        UIEventListener.Get(btnClose).onClick = OnClickClose;
        UIEventListener.Get(btnReputation.gameObject).onClick = OnClickReputation;
        UIEventListener.Get(btnPraise.gameObject).onClick = OnClickPraise;
        UIEventListener.Get(btnSlander.gameObject).onClick = OnClickSlander;
        UIEventListener.Get(lblDiamond.gameObject).onClick = OnClickDiamond;
        Messenger.AddListener<C3036_GC_CITY_PRAISE>(CityWarEvent.GC_CITY_PRAISE.ToString(), GC_CITY_PRAISE);

        Messenger.AddListener<C3036_GC_PUSH_PRAISE>(CityWarEvent.GC_PUSH_PRAISE.ToString(), GC_PUSH_PRAISE);

        Messenger.AddListener<C3036_GC_CITY_REVENUE>(CityWarEvent.GC_CITY_REVENUE.ToString(), GC_CITY_REVENUE);

        Messenger.AddListener(CityWarEvent.GC_CITY_ADD_DIAMOND.ToString(), GC_CITY_ADD_DIAMOND);

        Messenger.AddListener<C3036_GC_UPDATE_REVENUE_TIME>(CityWarEvent.GC_UPDATE_REVENUE_TIME.ToString(), GC_UPDATE_REVENUE_TIME);

        Messenger.AddListener<C3036_GC_GET_CITY_SHOW>(CityWarEvent.GC_GET_CITY_SHOW.ToString(), GC_GET_CITY_SHOW);
    }

    protected override void Dispose()
    {
        base.Dispose();

        Messenger.RemoveListener<C3036_GC_CITY_PRAISE>(CityWarEvent.GC_CITY_PRAISE.ToString(), GC_CITY_PRAISE);

        Messenger.RemoveListener<C3036_GC_PUSH_PRAISE>(CityWarEvent.GC_PUSH_PRAISE.ToString(), GC_PUSH_PRAISE);

        Messenger.RemoveListener<C3036_GC_CITY_REVENUE>(CityWarEvent.GC_CITY_REVENUE.ToString(), GC_CITY_REVENUE);

        Messenger.RemoveListener(CityWarEvent.GC_CITY_ADD_DIAMOND.ToString(), GC_CITY_ADD_DIAMOND);

        Messenger.RemoveListener<C3036_GC_UPDATE_REVENUE_TIME>(CityWarEvent.GC_UPDATE_REVENUE_TIME.ToString(), GC_UPDATE_REVENUE_TIME);

        Messenger.RemoveListener<C3036_GC_GET_CITY_SHOW>(CityWarEvent.GC_GET_CITY_SHOW.ToString(), GC_GET_CITY_SHOW);

    }

    private void OnClickBanner(GameObject go)
    {
        // Only the castellan may change the banner.
        if (!isCastellan)
        {
            return;
        }
        CityWarBannerColorPanel win = WindowStack.Instance.OpenWindow(WindowResId.CityWarBannerColorPanel, this, false) as CityWarBannerColorPanel;
        win.SetChangeBannerTime(changeBannerTime);
    }

    private void OnClickDiamond(GameObject go)
    {
        // Only the castellan may set the diamond pool, and the diamond window starts with the pool
        // currently shown.
        if (!isCastellan)
        {
            return;
        }
        currentAddDiamondTime = 0;
        CityWarDiamondPanel win = WindowStack.Instance.OpenWindow(WindowResId.CityWarDiamondPanel, this, false) as CityWarDiamondPanel;
        win.ShowDiamondLabel(lblDiamond.text);
    }

    private void GC_CITY_ADD_DIAMOND()
    {
        // Reply to a diamond change: the amount typed in the open diamond window becomes the shown
        // pool and award, and that window is then closed.
        CityWarDiamondPanel win = WindowStack.Instance.GetWindow(WindowResId.CityWarDiamondPanel) as CityWarDiamondPanel;
        lblDiamond.text = win.GetInputDiamond();
        lblAward.text = win.GetInputDiamond();
        win.Close();
    }

    private void OnClickReputation(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        CityWarCastellanListPanel win = WindowStack.Instance.OpenWindow(WindowResId.CityWarCastellanListPanel, this, false) as CityWarCastellanListPanel;
        // Passes the praise list from the last GC_GET_CITY_SHOW, extended by later GC_PUSH_PRAISE
        // events.
        win.UpdateCastellan(praiseList);
    }

    private void OnClickClose(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
        // Both countdowns are stopped before closing so they do not keep ticking on a closed
        // panel.
        if (IsInvoking("UpdateRevenueTime"))
        {
            CancelInvoke("UpdateRevenueTime");
        }
        if (IsInvoking("UpdateProtectTime"))
        {
            CancelInvoke("UpdateProtectTime");
        }
        this.Close();
    }

    public void GC_GET_CITY_SHOW(C3036_GC_GET_CITY_SHOW data)
    {
        NGUITools.SetActive(gameObject, true);
        // The castellan layout is used when the city owner's id equals the local player's id.
        isCastellan = data.playerId.Equals(GlobalData.PlayerVo.playerId);
        isCanRevenue = data.isCanRevenue == 1 ? true : false;
        currentId = data.cityId;

        if (isCastellan)
        {
            // The castellan sees the diamond pool and the banner button; the praise and slander
            // buttons and their count labels are hidden.
            NGUITools.SetActive(btnPraise.gameObject, false);
            NGUITools.SetActive(btnSlander.gameObject, false);
            NGUITools.SetActive(awardContainer, true);
            NGUITools.SetActive(bannerButton, true);

            NGUITools.SetActive(spriteAward.gameObject, false);

            NGUITools.SetActive(lblDocount.gameObject, false);
            NGUITools.SetActive(lblCurrentCount.gameObject, false);
        }
        else
        {
            NGUITools.SetActive(btnPraise.gameObject, true);
            btnPraise.isEnabled = data.isCanPraise == 1 ? true : false;
            NGUITools.SetActive(btnSlander.gameObject, true);
            // When praising is not allowed, the slander button takes the praise button's normal
            // sprite so both disabled buttons look alike.
            if (data.isCanPraise == 1)
            {
                btnSlander.isEnabled = true;
                btnSlander.normalSprite = slanderNormalSprite;
            }
            else
            {
                btnSlander.isEnabled = false;
                btnSlander.normalSprite = btnPraise.normalSprite;
            }

            NGUITools.SetActive(awardContainer, false);
            NGUITools.SetActive(bannerButton, false);
            NGUITools.SetActive(spriteAward.gameObject, true);

            NGUITools.SetActive(lblDocount.gameObject, true);
            NGUITools.SetActive(lblCurrentCount.gameObject, true);
        }
        spriteIcon.spriteName = Util.Instance.GetPlayerIcon(data.iconId);
        lblReputation.text = data.praiseVal.ToString();
        lblName.text = LS.StrWithCharp(data.name);
        // The city title comes from the locally stored current city, not from data.cityId.
        lblCityName.text = GlobalData.CitySystemVo.CityDictionary[GlobalData.CitySystemVo.CurrentCity].BaseData.name;

        // The current-round count shows 1 if the player may still praise, otherwise 0.
        int praiseNum = data.isCanPraise == 1 ? 1 : 0;
        UpdatePraise(data.praiseCount, praiseNum);

        praiseList = data.praiseList.ToList();

        lblDiamond.text = data.diamond.ToString();
        lblAward.text = data.diamond.ToString();

        currentRevenueCount = data.revenueCount;
        UpdateBoxes(currentRevenueCount);

        rewardList = data.revenueList;
        // UpdateBanner reads lblName, so the name must be set before this call.
        UpdateBanner();
        revenueTime = data.nextRevenueTime * 1000;
        protectTime = data.protectTime * 1000;
        isRequestTime = false;
        UpdateBar(revenueTime);
        // Both countdowns tick once per second, starting immediately.
        InvokeRepeating("UpdateRevenueTime", 0, 1);
        InvokeRepeating("UpdateProtectTime", 0, 1);
        // Converted to milliseconds like the other server times.
        this.changeBannerTime = data.setIconCDTime * 1000;
    }

    private void UpdateBoxes(int count)
    {
        // Picks which group of six revenue counts the boxes show, and keeps a finished group on
        // screen until the next count. Count 6 gives slots 1 to 6, count 7 gives upper 6 and slots
        // 7 to 12, and count 0 gives slots 1 to 6.
        int index = count / 6;
        index = count > 0 && count % 6 == 0 ? index - 1 : index;
        int upper = index * 6;
        for (int i = 1; i < 7; i++)
        {
            spriteBoxs[i].SetData(i, upper + i, count);
        }

        // Boxes whose slot numbers are listed in RevenueBoxList are marked as claimed.
        for (int i = 0, max = GlobalData.CitySystemVo.RevenueBoxList.Count; i < max; i++)
        {
            spriteBoxs[GlobalData.CitySystemVo.RevenueBoxList[i]].GetAward();
        }
    }

    private void OnClickSlander(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        // At zero remaining uses only a tooltip is shown and nothing is sent.
        if (residuseTimes == 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_CityWarCastellan_6"));
            return;
        }
        else
        {
            // The red packet window opens before the request so GC_CITY_PRAISE can find it; the
            // second argument 0 marks a slander.
            WindowStack.Instance.OpenWindow(WindowResId.CityWarRedPacketPanel, this, false);
            CitySystemDataModel.Instance.CG_CITY_PRAISE(GlobalData.CitySystemVo.CurrentCity, 0);
        }
    }

    private void OnClickPraise(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        if (residuseTimes == 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_CityWarCastellan_6"));
            return;
        }
        else
        {
            // Same flow as slander, with 1 marking a praise.
            WindowStack.Instance.OpenWindow(WindowResId.CityWarRedPacketPanel, this, false);
            CitySystemDataModel.Instance.CG_CITY_PRAISE(GlobalData.CitySystemVo.CurrentCity, 1);
        }
    }

    private void UpdateRevenueTime()
    {
        // No ticks are counted while the panel waits for the server's new revenue time.
        if (isRequestTime)
        {
            return;
        }
        revenueTime -= 1000;
        string time = Util.Instance.GetTime(revenueTime);
        lblRevenueTime.text = Util.Instance.GetStringColor(time, ColorType.Red);
        UpdateBar(revenueTime);
        // Once below zero, the time is clamped to 0 and a new revenue time is requested a single
        // time; ticking resumes when GC_UPDATE_REVENUE_TIME answers.
        if (revenueTime < 0)
        {
            revenueTime = 0;
            isRequestTime = true;
            lblRevenueTime.text = Util.Instance.GetStringColor("00:00:00", ColorType.Green);
            Debug.LogError("   requesttime " + RequestTime + "    startup " + Time.realtimeSinceStartup);
            RequestTime = Time.realtimeSinceStartup;
            CitySystemDataModel.Instance.CG_UPDATE_REVENUE_TIME(GlobalData.CitySystemVo.CurrentCity);
        }
    }

    private void UpdateBar(int nextRevenueTime)
    {
        // Moves the bar between the current box's stop and the next one by the elapsed share of
        // the current step's duration. Example: count 2 gives stops 0.25 and 0.4; with
        // timeValue[2] of 60 and 30000 ms left, the bar is 0.25 + 0.5 * 0.15 = 0.325.
        int index = currentRevenueCount >= timeValue.Count ? (timeValue.Count - 1) : currentRevenueCount;
        int left = currentRevenueCount % 6;

        float leftBarValue = barValue[left];
        float rightBarValue = barValue[(currentRevenueCount + 1) % 6];
        // At a nonzero multiple of six the group is complete, so the bar runs from 0.9 to 1
        // instead of restarting at 0.
        if (currentRevenueCount > 0 && currentRevenueCount % 6 == 0)
        {
            leftBarValue = barValue[6];
            rightBarValue = barValue[7];
        }
        else
        {
            // Replaces the value set above with the stop right after left; left is at most 5, so
            // this index is at most 6.
            rightBarValue = barValue[left + 1];
        }

        boxsBar.value = leftBarValue + (1 - nextRevenueTime * 0.001f / timeValue[index]) * (rightBarValue - leftBarValue);

    }

    private void UpdateProtectTime()
    {
        // Unlike the revenue countdown, this one stops for good once it passes zero.
        protectTime -= 1000;
        string time = Util.Instance.GetTime(protectTime);
        lblProtectTime.text = Util.Instance.GetStringColor(time, ColorType.Red);
        if (protectTime < 0)
        {
            protectTime = 0;
            lblProtectTime.text = Util.Instance.GetStringColor("00:00:00", ColorType.Green);
            if (IsInvoking("UpdateProtectTime"))
            {
                CancelInvoke("UpdateProtectTime");
            }
        }
    }

    private void UpdatePraise(int canPraise, int currPraise)
    {
        lblDocount.text = string.Format(LS.Str("city_war_pjsycs"), canPraise);
        lblCurrentCount.text = string.Format(LS.Str("city_war_bcsycs"), currPraise);
        // The remaining count also gates the praise and slander clicks.
        residuseTimes = canPraise;
    }

    private void GC_UPDATE_REVENUE_TIME(C3036_GC_UPDATE_REVENUE_TIME data)
    {
        // Ignored while the panel is hidden, so a reply that arrives after closing does not change
        // its state.
        if (!transform.gameObject.activeInHierarchy)
        {
            return;
        }

        isCanRevenue = data.isCanRevenue == 1 ? true : false;
        // revenueTime is 0 here only after the countdown expired, so only then does the revenue
        // count advance and the boxes move on.
        if (revenueTime <= 0)
        {
            Debug.LogError(" current count ++ " + currentRevenueCount);
            currentRevenueCount++;
            UpdateBoxes(currentRevenueCount);
        }
        Debug.LogError("revenue time " + data.revenueTime);
        revenueTime = data.revenueTime * 1000;
        isRequestTime = false;
    }

    private void GC_CITY_REVENUE(C3036_GC_CITY_REVENUE data)
    {
        isCanRevenue = false;
        // The box at data.index is marked as claimed.
        spriteBoxs[data.index].GetAward();
    }

    private void UpdateBanner()
    {
        CitySystemItemVo cityVo = GlobalData.CitySystemVo.CityDictionary[GlobalData.CitySystemVo.CurrentCity];
        CitySystemBannerVo bannerVo = GlobalData.CitySystemVo.GetBannerVo(cityVo.CityIconId);
        spriteBannerBanner.color = bannerVo.BannerColor;
        // The banner shows the first character of the castellan's name, so lblName must already be
        // filled and not empty.
        lblBannerName.text = lblName.text[0].ToString();
    }

    private void GC_PUSH_PRAISE(C3036_GC_PUSH_PRAISE praise)
    {
        ListPraise listPraise = new ListPraise();
        listPraise.diamond = praise.diamond;
        listPraise.isPraise = praise.isPraise;
        listPraise.playerName = praise.playerName;
        listPraise.tili = praise.tili;
        listPraise.time = praise.time;
        // Appends to the list created by the last GC_GET_CITY_SHOW, which the reputation window
        // displays.
        praiseList.Add(listPraise);
    }

    private void GC_CITY_PRAISE(C3036_GC_CITY_PRAISE val)
    {
        lblReputation.text = val.praiseVal.ToString();
        bool praise = val.isPraise == 1;
        // The result goes to the red packet window opened by the praise or slander click.
        CityWarRedPacketPanel win = WindowStack.Instance.GetWindow(WindowResId.CityWarRedPacketPanel) as CityWarRedPacketPanel;
        win.SetPraise(val);
        // After one praise or slander, both buttons are disabled for this round.
        btnPraise.isEnabled = false;
        btnSlander.isEnabled = false;
        btnSlander.normalSprite = btnPraise.normalSprite;
        // The pool is read back from the label and reduced by the diamonds this action took; for
        // example, 500 shown and 20 taken leaves 480.
        int diamond = int.Parse(lblDiamond.text);
        diamond -= val.diamond;
        lblDiamond.text = diamond.ToString();
        lblAward.text = diamond.ToString();
        UpdatePraise(val.praiseCount, 0);
    }

    public void ShowBannerColor(Color color)
    {
        // Sets the banner colour directly, without looking up the city's banner data.
        spriteBannerBanner.color = color;
    }
}
