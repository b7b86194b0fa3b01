/*
 * Renders one war-god dungeon floor from a CruciataGodFuBenVO and the shared BaseData. CommitData
 * picks one of three states: a help request sent less than TRERRSERCOND ago, an active help period
 * until seekHelpEndTime, or normal play. The first two states disable battle and wipe and start a
 * one-second timer that counts down in lblName and restores the buttons when time runs out. Click
 * handlers check attempts, tokens, VIP level and stars, then either send a request through
 * CruciataShadowModel or raise a CruciataShadowEvent through eventHandler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UICruciataShadowItem : UIItemRenderer
{
    private UILabel lblLeaveNum;
    private UILabel lblShow;
    private UILabel lblBoxCount;
    private UILabel lblName;
    private UILabel lblLockShow;
    private UILabel lblLevelLimit;
    private UIButton btnAddNum;
    private UISprite btnWipe;
    private UIButton btnBattle;

    private UISprite spIconBg;
   
    private UISprite spBox;
    private UISprite spBtnHelp;
    private UISprite spNum;

    private UISprite[] spStars;
    private UIGrid mGrid;

    private UITexture textureBg;

    private GameObject normalObj;
    private GameObject lockObj;
    private GameObject boxObj;
    private GameObject boxEfferObj;
    private Animator boxAnimator;

    /// <summary>
    /// Separate handles for the help-period and request-wait timers. Both are unregistered in
    /// CommitData and OnDestroy so no stale callback touches a reused or destroyed item.
    /// </summary>
    private TimerTask timerHelpTask;
    private TimerTask timerSeekHelpTask;
    /// <summary>
    /// Holds seekHelpEndTime in the help state but the request time seekHelpResponeTime in the
    /// waiting state. The two timer callbacks read it differently.
    /// </summary>
    private long endTime;

    /// <summary>
    /// 1000 * 60 * 3 = 180000, compared against server-time differences.
    /// </summary>
    private readonly long TRERRSERCOND = 1000L * 60L * 3;//寻找帮助超时

    private C2068_GC_GET_WAR_TOP_INFO viewInfo;
    private CruciataGodFuBenVO fuBenData;
    protected override void Start()
    {
        normalObj = transform.FindChild("Normal").gameObject;
        lockObj = transform.FindChild("Lock").gameObject;

        lblLeaveNum = normalObj.transform.FindChild("LabelNum").GetComponent<UILabel>();
        lblShow = normalObj.transform.FindChild("LabelShow").GetComponent<UILabel>();
        lblBoxCount = normalObj.transform.FindChild("LabelBoxCount").GetComponent<UILabel>();
        lblName = normalObj.transform.FindChild("LabelName").GetComponent<UILabel>();
        lblLockShow = lockObj.transform.FindChild("LabelNum").GetComponent<UILabel>();
        lblLevelLimit = normalObj.transform.FindChild("LabelLevelLimit").GetComponent<UILabel>();

        btnAddNum = normalObj.transform.FindChild("BtnAdd").GetComponent<UIButton>();
        UIEventListener.Get(btnAddNum.gameObject).onClick = ClickAddLeaveNum;
        btnWipe = normalObj.transform.FindChild("BtnWipe").GetComponent<UISprite>();
        UIEventListener.Get(btnWipe.gameObject).onClick = ClickToWipe;
        spBtnHelp = normalObj.transform.FindChild("BtnHelp").GetComponent<UISprite>();
        UIEventListener.Get(spBtnHelp.gameObject).onClick = ClickToHelp;
        btnBattle = normalObj.transform.FindChild("BtnBattle").GetComponent<UIButton>();
        UIEventListener.Get(btnBattle.gameObject).onClick = ClickToBattle;
       
        mGrid = normalObj.transform.FindChild("Star").GetComponent<UIGrid>();
        spStars = new UISprite[3];
        for (int i = 0; i < spStars.Length; i++)
        {
            spStars[i]=mGrid.transform.FindChild("Sprite_Star"+i).GetComponent<UISprite>();
            spStars[i].gameObject.SetActive(false);
        }
            

        textureBg = transform.FindChild("SpriteBg").GetComponent<UITexture>();
        UIEventListener.Get(textureBg.gameObject).onClick = ClickToShowEnemy;

        // The box effect is instantiated under "baoxiang" before spBox and boxAnimator are looked
        // up, since both live inside that effect.
        boxObj = transform.FindChild("baoxiang").gameObject;
        boxEfferObj = ResourceLoader.Instantiate("Effects/YT_pre/saodang_baoxiang", boxObj.transform);
        spNum = normalObj.transform.FindChild("SpriteQuestion").GetComponent<UISprite>();

        spIconBg = transform.FindChild("SpriteIconBg").GetComponent<UISprite>();
      
        spBox = boxEfferObj.transform.FindChild("donghua/Sprite").GetComponent<UISprite>();
        boxAnimator= boxEfferObj.GetComponentInChildren<Animator>();
        UIEventListener.Get(spBox.gameObject).onClick = ClickRewardBox;

        base.Start();
    }

    protected override void OnDestroy()
    {
        TimerTaskManager.Instance.UnRegister(timerHelpTask);
        TimerTaskManager.Instance.UnRegister(timerSeekHelpTask);

        base.OnDestroy();
    }

    protected override void CommitData()
    {
        fuBenData = mData as CruciataGodFuBenVO;
        if (fuBenData == null)
        {
            return;
        }
        viewInfo = GlobalData.CruciataGodDataMng.BaseData;
        lblShow.text = fuBenData.info;
        // Floor 1 shows nothing. Floor 3, for example, shows the text for key
        // "ex_war_god_dungeon_name_02", which names the previous floor, followed by the formatted
        // "strategos_disactive" string.
        lblLockShow.text = fuBenData.layers==1?string.Empty : LS.Str("ex_war_god_dungeon_name_0" + (fuBenData.layers - 1)) + string.Format(LS.Str("strategos_disactive"), 3);

        TimerTaskManager.Instance.UnRegister(timerHelpTask);
        TimerTaskManager.Instance.UnRegister(timerSeekHelpTask);

        // The remaining wait is TRERRSERCOND minus the time since the request. A request 60000 ago
        // leaves 120000, so the waiting state applies.
        if ((TRERRSERCOND - (TimeManager.Instance.ServerTimeNow - fuBenData.seekHelpResponeTime)) > 0)//判断发送帮助请求时间是否超时
        {
            // endTime takes the request time here; UpdatePushHelpTime adds the window to it.
            endTime = fuBenData.seekHelpResponeTime;
            timerSeekHelpTask = TimerTaskManager.Instance.RegisterLoop(UpdatePushHelpTime, 1);
            btnBattle.isEnabled = false;
            btnWipe.color = Color.black;
        }
        else if (fuBenData.seekHelpEndTime - TimeManager.Instance.ServerTimeNow > 0)
        {
            endTime = fuBenData.seekHelpEndTime;
            timerHelpTask = TimerTaskManager.Instance.RegisterLoop(UpdateTime, 1);
            btnBattle.isEnabled = false;
            btnWipe.color = Color.black;
            lblShow.text = LS.Str("wargod_22");
        }
        else
        {
            lblName.text=LS.Str(fuBenData.name);

            // The wipe colour is the enabled flag that ClickToWipe tests: it is white only when
            // the VIP level reaches GetWipeLimitVipLevel.
            btnWipe.color = GlobalData.VipMng.CurrentVipLevel >= GetWipeLimitVipLevel() ? Color.white : Color.black;
            btnBattle.isEnabled = fuBenData.isLock;
        }

        PlayEffer();

        lblLeaveNum.text = fuBenData.leftCount>0? LS.Str("city_discover_times")+"："+fuBenData.leftCount : String.Format(LS.Str("wargod_08"), 8);
        lblLeaveNum.gameObject.SetActive(fuBenData.isLock);
        lblLevelLimit.gameObject.SetActive(fuBenData.levelLimit > 0);
        lblLevelLimit.text = LS.Str("wargod_35")+fuBenData.levelLimit;
        // Wiping shows only at three stars on a floor whose layers is a multiple of 3, such as
        // floor 6.
        btnWipe.gameObject.SetActive(fuBenData.curStar == 3&&fuBenData.layers%3==0?true:false);
        spBtnHelp.gameObject.SetActive(!btnWipe || fuBenData.curStar < 3);

        btnAddNum.gameObject.SetActive(fuBenData.isLock);

        SetBtnHelpColor();

        normalObj.gameObject.SetActive(fuBenData.isLock);
        lockObj.gameObject.SetActive(!fuBenData.isLock);
        
        // layers % 3 is mapped into 1..3, so floor 4 uses variant 1 and floor 6, with remainder 0,
        // uses variant 3. The background and title below use the same mapping.
        spBox.spriteName = "icon-zhanshen-box" + (fuBenData.layers % 3 == 0 ? 3 : fuBenData.layers % 3);

        // Floors with isLock false use the "suo" background instead.
        TextureProxy.SetProxyTexture(textureBg, fuBenData.isLock ? "Texture/v7bigtex/BG-zhanshen-" + (fuBenData.layers % 3 == 0 ? 3 : fuBenData.layers % 3) : "Texture/v7bigtex/BG-zhanshen-suo");
        spIconBg.spriteName = "BG-zhanshen-title" + (fuBenData.layers % 3 == 0 ? 3 : fuBenData.layers % 3);

        RefreshStars(fuBenData.curStar);
        // isBig here, and isPlaySao in PlayEffer, are one-shot flags cleared on the shared VO, so
        // each animation plays once rather than on every redraw.
        if (fuBenData.isBig)
        {
            this.lblBoxCount.GetComponent<TweenScale>().PlayForward();
            fuBenData.isBig = false;
        }

        lblBoxCount.text = fuBenData.boxCount.ToString();
        lblBoxCount.gameObject.SetActive(fuBenData.boxCount>0);
        spNum.gameObject.SetActive(fuBenData.boxCount > 0);
    }

    /// <summary>
    /// The button is white only when all of these hold: no global help request is outstanding, the
    /// floor has isLock true, it has 1 or 2 stars, no help period is running, and no request is
    /// still within its wait. These are the same tests ClickToHelp applies before sending.
    /// </summary>
    private void SetBtnHelpColor()
    {
        if (GlobalData.CruciataGodDataMng.BaseData.seekHelpCount > 0)
        {
            spBtnHelp.color = Color.black;
            return;
        }
        if (fuBenData.isLock)
        {
            if ((fuBenData.curStar >= 1 && fuBenData.curStar < 3) && (fuBenData.seekHelpEndTime - TimeManager.Instance.ServerTimeNow <= 0)
                && (fuBenData.seekHelpResponeTime == 0 || (TRERRSERCOND - (TimeManager.Instance.ServerTimeNow - fuBenData.seekHelpResponeTime) <= 0)))
            {
                spBtnHelp.color = Color.white;
            }
            else
            {
                spBtnHelp.color = Color.black;
            }
        }
        else
        {
            spBtnHelp.color = Color.black;
        }
    }

    /// <summary>
    /// Plays the sweep animation once when flagged. Otherwise it plays the shaking-box clip while
    /// boxCount is positive, or the other idle clip.
    /// </summary>
    private void PlayEffer()
    {
        if (fuBenData.isPlaySao)
        {
            boxAnimator.Play("saodang_BoxDH");
            fuBenData.isPlaySao = false;
        }
        else
        {
            if (fuBenData.boxCount>0)
            {
                boxAnimator.Play("saodang_BoxDoudong");
                
            }
            else
            {
                boxAnimator.Play("saodang_BoxCT");
            }
        }
    }

    /// <summary>
    /// Help-period countdown. When time runs out, it clears seekHelpEndTime on the VO so a later
    /// CommitData takes the normal branch, and it relights battle, help and (per VIP level) wipe.
    /// </summary>
    private void UpdateTime()
    {
        long surplusTime = endTime - TimeManager.Instance.ServerTimeNow;
        if (surplusTime <= 0)
        {
            TimerTaskManager.Instance.UnRegister(timerHelpTask);

            if (fuBenData.seekHelpEndTime > 0)
            {
                fuBenData.seekHelpEndTime = 0;
            }
            lblName.text = LS.Str(fuBenData.name);

            btnWipe.color = GlobalData.VipMng.CurrentVipLevel >= GetWipeLimitVipLevel() ? Color.white : Color.black;
            btnBattle.isEnabled = true;
            spBtnHelp.color = Color.white;
            lblShow.text = String.Empty;
            return;
        }

        // Each tick, the remaining time is formatted and shown after the "wargod_20" text.
        var endTimeStr = TimeUtility.FormatSecTime(surplusTime, 1);
        lblName.text = LS.Str("wargod_20")+ endTimeStr;
    }

    private void UpdatePushHelpTime()
    {
        long surplusTime = 0;
        // endTime is the request time here, so a request at T with the clock at T+60000 leaves
        // 120000.
        surplusTime= TRERRSERCOND - (TimeManager.Instance.ServerTimeNow-endTime);
        
        if (surplusTime <= 0)
        {
            TimerTaskManager.Instance.UnRegister(timerSeekHelpTask);

            // Zeroing seekHelpResponeTime lets SetBtnHelpColor and ClickToHelp treat the floor as
            // having no pending request.
            if (fuBenData.seekHelpResponeTime > 0)
            {
                fuBenData.seekHelpResponeTime = 0;
            }
            lblName.text = LS.Str(fuBenData.name);

            btnWipe.color = GlobalData.VipMng.CurrentVipLevel >= GetWipeLimitVipLevel() ? Color.white : Color.black;
            btnBattle.isEnabled = true;
            spBtnHelp.color = Color.white;
            lblShow.text = String.Empty;
            return;
        }

        var endTimeStr = TimeUtility.FormatSecTime(surplusTime, 2);
        lblName.text = LS.Str("wargod_21")+ endTimeStr;
    }

    private void ClickAddLeaveNum(GameObject go)
    {
        War_god_buy_dun_count_limitData limitData = (War_god_buy_dun_count_limitData)DATA.GetItemInFileById("war_god_buy_dun_count_limit",
           GlobalData.VipMng.CurrentVipLevel);

        // The row for the current VIP level caps purchases; once buyCount reaches the cap, the VIP
        // purchase tips open instead.
        if (limitData.count <= fuBenData.buyCount)
        {
            VipBuyTips.ShowVipBuyTips(VipBuyType.WarGodDungeon);
            return;
        }

        int diamond=0;
        var dataDic = (Dictionary<int, object>)DATA.GetItemsByFilename("war_god_buy_dun_pri");
        var iter = dataDic.GetEnumerator();
        while (iter.MoveNext())
        {
            War_god_buy_dun_priData valData= iter.Current.Value as War_god_buy_dun_priData;

            // The price row must match both the floor and the purchase number, which is capped at
            // 10. So buyCount 0 looks up count 1 and buyCount 12 looks up count 10. If no row
            // matches, diamond stays 0.
            if (valData.layers== fuBenData.layers&& valData.count== Mathf.Min((fuBenData.buyCount + 1),10))
            {
                diamond = valData.diamond;
                break;
            }
        }

        AudioManager.Play(AudioEnum.Audio_Popup_Window);	
        // The buy request is sent only from the confirm callback.
        ApplicationGlobal.alert.Alert.ShowTwoButtonWin(String.Format(LS.Str("wargod_09"), diamond, LS.Str(fuBenData.name),string.Empty), () =>
        {
            CruciataShadowModel.Instance.CG_WAR_GOD_BUY_DUNGEON(fuBenData.dungeonId);
        }, LS.Str("queren_03"));

    }

    private void ClickToWipe(GameObject go)
    {
        // White means allowed. Out of attempts goes to the purchase flow, no tokens raises
        // ON_COUNT_GO_BATTLE, and otherwise a sweep request is sent.
        if (btnWipe.color == Color.white)
        {
            if (fuBenData.leftCount <= 0)
            {
                ClickAddLeaveNum(null);
            }
            else if (GlobalData.CruciataGodDataMng.BaseData.tokenCount <= 0)
            {
                if (eventHandler!=null)
                {
                    eventHandler.Invoke(CruciataShadowEvent.ON_COUNT_GO_BATTLE.ToString(), null);
                }
                AudioManager.Play(AudioEnum.Audio_Popup_Window);
            }
            else
            {
                CruciataShadowModel.Instance.CG_WAR_GOD_SWEEP( fuBenData.dungeonId);
                AudioManager.Play(AudioEnum.Audio_Button_Click);
            }
        }
        else if (btnWipe.color == Color.black && GlobalData.VipMng.CurrentVipLevel < GetWipeLimitVipLevel())
        {
            // Only a black button with VIP below the limit gets a tooltip; a black button for
            // other reasons, such as a help state, does nothing.
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("wargod_37"));
        }
       
    }

    private void ClickToHelp(GameObject go)
    {
        // Any outstanding global help request blocks a new one.
        if (GlobalData.CruciataGodDataMng.BaseData.seekHelpCount>0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(String.Format(LS.Str("wargod_10"), 8));
            AudioManager.Play(AudioEnum.Audio_Button_Click);
            return;
        }

        if (fuBenData.isLock)
        {
            // Only floors with 1 or 2 stars can ask for help. 0 stars gets a tooltip, and 3 stars
            // just plays the click sound.
            if (fuBenData.curStar >= 1 && fuBenData.curStar < 3)
            {
                if ((fuBenData.seekHelpResponeTime == 0 || ((TRERRSERCOND - (TimeManager.Instance.ServerTimeNow - fuBenData.seekHelpResponeTime)) <= 0)))
                {
                    if (fuBenData.seekHelpEndTime - TimeManager.Instance.ServerTimeNow <= 0)
                    {
                        CruciataShadowModel.Instance.CG_WAR_GOD_SEEK_HELP(fuBenData.dungeonId);
                    }
                    else
                    {
                        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("ex_sc_errorCode_tip_6812"));
                    }
                }
            }
            else if (fuBenData.curStar < 1)
            {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("wargod_11"));
            }

            AudioManager.Play(AudioEnum.Audio_Button_Click);
        }
    }

    private void ClickRewardBox(GameObject go)
    {
        // With no boxes ready, the click opens box info through ON_BOX_INFO instead of claiming.
        if (fuBenData.boxCount <= 0)
        {
            if (eventHandler!=null)
            {
                eventHandler.Invoke(CruciataShadowEvent.ON_BOX_INFO.ToString(), fuBenData);
            }
            AudioManager.Play(AudioEnum.Audio_Tips_Window);

            return;
        }

        CruciataShadowModel.Instance.CG_WAR_GOD_GET_DUNGEON_BOX( fuBenData.dungeonId);
    }

    private void ClickToBattle(GameObject go)
    {
        if (fuBenData.leftCount <= 0)
        {
            ClickAddLeaveNum(null);
        }
        else if (GlobalData.CruciataGodDataMng.BaseData.tokenCount<=0)
        {
            if (eventHandler != null)
            {
                eventHandler.Invoke(CruciataShadowEvent.ON_COUNT_GO_BATTLE.ToString(), null);
            }

            AudioManager.Play(AudioEnum.Audio_Popup_Window);
        }
        else
        {
            // Entering battle also needs CheckBtnIsClick(0.8f) to return true; otherwise the click
            // is dropped without sound.
            var isCanClick = GameBehaviourUtils.Instance.CheckBtnIsClick(0.8f);
            if (!isCanClick)
                return;
            
            if (eventHandler != null)
            {
                eventHandler.Invoke(CruciataShadowEvent.ON_GO_INTO_BATTLE.ToString(), fuBenData);
            }

            AudioManager.Play(AudioEnum.Audio_Battle_Enter);
        }
    }

    public void ShowStarByNum(int num, out float waitTime)
    {
        if (num < 0 || num > 3)
        {
            waitTime = 0;
            return;
        }

        // Stars are hidden first so the animation starts from none.
        ResetStars();
        
        // waitTime matches the coroutine: an initial 0.35 s plus 0.35 s per star. So num 2 gives
        // 1.05 s, and num 0 gives 0.35 s with no star shown; an out-of-range num returns 0 and
        // changes nothing.
        waitTime = (num + 1) * 0.35f;
        StartCoroutine(showStar(num));
    }

    IEnumerator showStar(int num)
    {
        yield return new WaitForSeconds(0.35f);
        if (num > 0 && num < 4)
        {
            for (int i = 0; i < num; i++)
            {
                spStars[i].gameObject.SetActive(true);
                // Each star's TweenScale is reset before playing so it replays from the start.
                TweenScale tweenScale = spStars[i].GetComponent<TweenScale>();
                tweenScale.ResetToBeginning();
                tweenScale.PlayForward();
                yield return new WaitForSeconds(0.35f);
            }
        }
    }

    private void RefreshStars(int count)
    {
        for (int i = 0; i < spStars.Length; i++)
        {
            // Shows the first count of the three stars, so any count above 3 shows all.
            spStars[i].gameObject.SetActive(i < count);
        }
        mGrid.enabled = true;
        mGrid.Reposition();
    }

    private void ResetStars()
    {
        for (int i = 0; i < spStars.Length; i++)
        {
            spStars[i].gameObject.SetActive(false);
        }
    }

    private void ClickToShowEnemy(GameObject go)
    {
        // Only floors with isLock true open enemy info.
        if (fuBenData.isLock)
        {
            if (eventHandler != null)
            {
                eventHandler.Invoke(CruciataShadowEvent.ON_SELECT_ENEMY_INFO.ToString(), fuBenData);
            }
            AudioManager.Play(AudioEnum.Audio_Popup_Window);
        }
    }

    private int GetWipeLimitVipLevel()
    {
        // Reads row 2065002 of the common table and parses its __val. With no row the limit is 0,
        // so every VIP level passes; a non-numeric value makes int.Parse throw.
        var limitData=(CommonData) DATA.GetItemInFileById("common", 2065002);
        if (limitData!=null)
        {
            return int.Parse(limitData.__val);
        }

        return 0;
    }
}
