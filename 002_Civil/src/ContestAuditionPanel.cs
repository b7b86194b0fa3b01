/*
 * Shows the knockout audition screen: the local player's card with rank and a countdown to the
 * next fight, and up to three grids of competitor rows grouped into tiers. SetAuditionPanel stores
 * the contest type and asks ContestController for contest info. SetAduitionData runs whenever the
 * SET_AUDITIONPANEL_DATA message is raised. It reads the result from GlobalData.ContestManager,
 * rebuilds or updates the rows, fills the player card and restarts two one-second loops. One loop
 * drives the countdown label; the other asks for contest info again after ten ticks, so each
 * arrival of data starts the next ten-tick wait. Row objects are kept in paired lists per grid,
 * and the two effect objects are created lazily and destroyed on close.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ContestAuditionPanel : DomamolDialogBase
{

    /// <summary>
    /// Template row cloned by GetCommonListObj for every competitor entry in every grid.
    /// </summary>
    private GameObject itemPrefab = null;                   //预设

    private GameObject effectObj = null;                    //选手加载特效
    private GameObject competitorObj = null;                //选手头像始终显示部分

    private GameObject battleWinObj = null;                    //战斗胜利特效

    private UIButton btnClose = null;
    private UISprite spriteIcon = null;                     //选手头像
    private UISprite spriteFrame = null;                    //选手头像框

    private UIGrid fristZoneGrid = null;                    //第一梯队Grid
    private UIGrid secondZoneGrid = null;                   //第二梯队Grid
    private UIGrid thirdZoneGrid = null;                    //第三梯队Grid
    private float fristGridY = 0f;                          //第一梯队Grid初始Y

    private Transform tranFristBg = null;                   //第一梯队标题
    private Transform tranSecondBg = null;                  //第二梯队标题

    private UILabel lblFristTitle = null;                   //标题显示第几名
    private UILabel lblSecondTitle = null;                  //标题显示第几名

    private UILabel lblName = null;                         //选手名字
    private UILabel lblServerName = null;                   //选手服务器
    private UILabel lblNextTime = null;                     //下场战斗时间
    private UILabel lblCurRank = null;                      //当前排名
    private UILabel lblAuditionNum = null;                  //海选参赛人数

    private TimerTask timerTask = null;                     //下场战斗倒计时
    private TimerTask timerTaskRequest = null;              //拉取数据延时定时器

    private ContestKnockOutData knockOutData = null;        //晋级数据

    private ContestType contestType = ContestType.NONE;     //比赛类型
    /// <summary>
    /// Whole seconds left until knockOutData.nextFightTime; the millisecond difference is divided
    /// by 1000 with integer truncation, so 2999 ms gives 2.
    /// </summary>
    private long leftTimes;                                 //定时器倒计时时间截
    private int knockList = 0;                              //列表数量   
    /// <summary>
    /// Ticks of timerTaskRequest since the last TimerUpdateData; only the value 10 triggers a
    /// request.
    /// </summary>
    private int cycleTimes = 0;                             //下场战斗倒计时 设置刷新数据的时间点

    //所有格子的Obj物体，主要用于释放优化内存的
    private List<GameObject> FristObj;
    /// <summary>
    /// Each Obj list and its matching item-script list are filled together in GetCommonListObj, so
    /// index i in both refers to the same row of the same grid.
    /// </summary>
    private List<GameObject> SecondObj;
    private List<GameObject> ThirdObj;

    //所有格子的脚本处理的物体
    private List<ContestAuditionItem> FristList;
    private List<ContestAuditionItem> SecondList;
    private List<ContestAuditionItem> ThirdList;

    public const int MAX_NUM = 256;         //上限和
    public const int MIDDLE_NUM = 128;         //上限和
    /// <summary>
    /// Only MIN_NUM is compared in this file: more than 64 remaining players selects the
    /// single-grid layout built from ContestItemList.
    /// </summary>
    public const int MIN_NUM = 64;          //上限和
    protected override void Initialize()
    {
        base.Initialize();

        itemPrefab = Find("ContestAuditionItem") as GameObject;
        competitorObj = Find("CompetitorObj") as GameObject;

        btnClose = Find("BackBtn") as UIButton;
        spriteIcon = Find("SpriteIcon") as UISprite;
        spriteFrame = Find("SpriteFrame") as UISprite;

        fristZoneGrid = Find("FristZoneGrid") as UIGrid;
        secondZoneGrid = Find("SecondZoneGrid") as UIGrid;
        thirdZoneGrid = Find("ThirdZoneGrid") as UIGrid;
        // Recorded before any layout change; SetTitleLine(1) places the grid relative to this
        // value, not relative to the grid's current position.
        fristGridY = fristZoneGrid.transform.localPosition.y;

        tranFristBg = (Find("FristSpriteBg") as GameObject).transform;
        tranSecondBg = (Find("SecondSpriteBg") as GameObject).transform;

        lblFristTitle = Find("LabelFristTitle") as UILabel;
        lblSecondTitle = Find("LabelSecondTitle") as UILabel;

        lblName = Find("PlayerName") as UILabel;
        lblServerName = Find("ServerName") as UILabel;
        lblNextTime = Find("labelNextTime") as UILabel;
        lblCurRank = Find("LabelRank") as UILabel;
        lblAuditionNum = Find("LabelAuditionNum") as UILabel;

        (Find("lbl_Title") as UILabel).text = LS.Str("biwu_dating_04");
        (Find("LabelTips") as UILabel).text = LS.Str("biwu_shuoming_07");

        UIEventListener.Get(btnClose.gameObject).onClick = OnClosePanel;
        UIEventListener.Get(spriteFrame.gameObject).onClick = OnClickIcon;

        // Both subscriptions are removed in Dispose with the same event names and handlers, so the
        // panel stops reacting once disposed.
        Messenger.AddListener(ContestEvent.SET_AUDITIONPANEL_DATA.ToString(), SetAduitionData);
        Messenger.AddListener<C2076_GC_PUSH_BATTLE_WIN>(ContestEvent.C2076_GC_PUSH_BATTLE_WIN.ToString(), BattleWinEffect);
    }

    protected override void Dispose()
    {
        base.Dispose();

        // Both loops fire every second and call back into this panel's labels and data, so they
        // are unregistered before the panel goes away.
        TimerTaskManager.Instance.UnRegister(timerTask);
        TimerTaskManager.Instance.UnRegister(timerTaskRequest);

        Messenger.RemoveListener(ContestEvent.SET_AUDITIONPANEL_DATA.ToString(), SetAduitionData);
        Messenger.RemoveListener<C2076_GC_PUSH_BATTLE_WIN>(ContestEvent.C2076_GC_PUSH_BATTLE_WIN.ToString(), BattleWinEffect);
    }

    /// <summary>
    /// Battle victory effect
    /// </summary>
    /// <param name="data"></param>
    private void BattleWinEffect(C2076_GC_PUSH_BATTLE_WIN data)
    {
        // Unity refuses to start a coroutine on an inactive GameObject, so win pushes that arrive
        // while the panel is hidden are dropped.
        if (!gameObject.activeInHierarchy)
        {
            return;
        }

        // Only knockout contest wins play the effect; other contest types are ignored.
        if (data.contestType == (int)ContestType.CONTEST_KNOCKOUT)
        {
            StartCoroutine(GetBattleWinEffect());
        }
    }

    IEnumerator GetBattleWinEffect()
    {
        yield return null;
        // Created once under the avatar frame and reused for later wins. A second win within 1.5 s
        // re-activates it, and the earlier coroutine still hides it when its own wait ends.
        if (battleWinObj == null)
        {
            battleWinObj = ResourceLoader.Instantiate("Effects/YT_pre/Effect_ui_wulindahui_xiangqian", spriteFrame.gameObject);
            battleWinObj.SetActive(false);
        }

        battleWinObj.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        battleWinObj.SetActive(false);
    }

    /// <summary>
    /// 主界面
    /// </summary>
    /// <param name="_contestType"></param>
    public void SetAuditionPanel(ContestType _contestType)
    {
        AudioManager.Play(AudioEnum.Audio_First_Window);

        contestType = _contestType;
        // This only sends the request; the panel's contents change later, when
        // SET_AUDITIONPANEL_DATA is raised and SetAduitionData runs.
        ContestController.Instance.CG_GET_CONTEST_INFO((int)contestType);
    }

    /// <summary>
    /// 设置界面数据
    /// </summary>
    private void SetAduitionData()
    {
        // The data is read from the cached manager value rather than from a message argument; if
        // none is cached, the panel is left unchanged.
        knockOutData = GlobalData.ContestManager.GetContestKnockOutData;

        if (knockOutData == null)
        {
            return;
        }

        knockList = knockOutData.ContestItemList.Count;

        // Only SetTitleLine(3) shows the second tier title again, so single-tier and two-tier
        // layouts never keep a second title from an earlier refresh.
        tranSecondBg.gameObject.SetActive(false);

        SetAduitionListData();

        lblAuditionNum.text = LS.Str("biwu_haixun_02") + knockOutData.playerCount;

        // This restarts on every data arrival, which resets the ten-tick wait in OnFinshTimer.
        TimerUpdateData();                                      //定时刷新

        SpriteProxy.SetSpriteProxy(spriteIcon, AtlasType.Size_Icon_Avatar_50);
        // When curMyRank is 0, the card shows the local player's icon and name from
        // GlobalData.PlayerVo, hides the rank label and starts no countdown; lblServerName is not
        // written in this branch.
        if (knockOutData.curMyRank == 0)
        {
            spriteIcon.spriteName = Util.Instance.GetPlayerIcon(GlobalData.PlayerVo.playerIconId);
            lblCurRank.gameObject.SetActive(false);
            lblName.text = GlobalData.PlayerVo.playerName;
            lblNextTime.text = LS.Str("biwu_saichang_16");
        }
        else
        {
            spriteIcon.spriteName = Util.Instance.GetPlayerIcon(knockOutData.iconId);
            lblCurRank.gameObject.SetActive(true);
            lblName.text = knockOutData.playerName;
            lblCurRank.text = string.Format(LS.Str("biwu_haixun_01"), knockOutData.curMyRank);
            lblServerName.text = knockOutData.serverName;

            NextBattleCountDown();
        }
    }

    /// <summary>
    /// 下场战斗倒计时
    /// </summary>
    private void NextBattleCountDown()
    {
        // Unregistering first keeps a single countdown loop even though SetAduitionData runs on
        // every refresh. The direct UpdateTime call makes the label correct before the first
        // one-second tick.
        TimerTaskManager.Instance.UnRegister(timerTask);
        UpdateTime();
        timerTask = TimerTaskManager.Instance.RegisterLoop(UpdateTime, 1);
    }

    private void UpdateTime()
    {
        long endTime = knockOutData.nextFightTime;
        leftTimes = (endTime - TimeManager.Instance.ServerTimeNow) / 1000; //计算剩余时间
        // This is an exact match on 2, so with one-second ticks the matching effect starts on the
        // tick where 2000 to 2999 ms remain; for example, 2400 ms gives 2.
        if (leftTimes == 2)
        {
            StartCoroutine(GetMatchingEffect());
        }

        // Stops the loop once the fight time is reached; the label then shows the prefix followed
        // by 0 until NextBattleCountDown runs again.
        if (leftTimes <= 0)
        {
            TimerTaskManager.Instance.UnRegister(timerTask);
            lblNextTime.text = LS.Str("biwu_jiluqi_01") + 0;
            return;
        }

        string time = GameUtils.GetStringTime((int)leftTimes, 2);
        lblNextTime.text = LS.Str("biwu_jiluqi_01") + time;
    }

    /// <summary>
    /// 定时刷新数据
    /// </summary>

    private void TimerUpdateData()
    {
        // Unregisters the previous loop and zeroes the counter, so each call starts a fresh
        // ten-tick wait.
        TimerTaskManager.Instance.UnRegister(timerTaskRequest);
        cycleTimes = 0;
        timerTaskRequest = TimerTaskManager.Instance.RegisterLoop(OnFinshTimer, 1);
    }

    private void OnFinshTimer()
    {
        // After 10, the counter keeps growing without further requests, so each TimerUpdateData
        // call leads to at most one request; the loop itself keeps running until the next
        // TimerUpdateData or Dispose.
        cycleTimes++;
        if (cycleTimes == 10)                                                    //进入晋级赛前10秒开始刷新数据
        {
            ContestController.Instance.CG_GET_CONTEST_INFO((int)contestType);
            return;
        }
    }

    /// <summary>
    /// 匹配玩家头像加载效果
    /// </summary>
    /// <returns></returns>
    IEnumerator GetMatchingEffect()
    {
        yield return new WaitForSeconds(0.1f);
        // Created lazily under competitorObj on first use and reused afterwards; after the 0.1 s
        // delay it is shown for 3 s.
        if (effectObj == null)
        {
            effectObj = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_ui_wulindahui_xipai", competitorObj);
            effectObj.SetActive(false);
        }

        effectObj.SetActive(true);
        yield return new WaitForSeconds(3);
        effectObj.SetActive(false);
    }

    /// <summary>
    /// 打开战斗
    /// </summary>
    /// <param name="go"></param>
    private void OnClickIcon(GameObject go)
    {
        if (knockOutData == null)
        {
            return;
        }

        // The avatar click leads to the lineup screen only when the player has a rank and the next
        // fight time is still in the future; otherwise a tooltip is shown. The time left is
        // compared in milliseconds here, unlike the whole seconds used by UpdateTime.
        if (knockOutData.curMyRank == 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("biwu_saichang_16"));
        }
        else
        {

            long endTime = knockOutData.nextFightTime;
            long leftTime = endTime - TimeManager.Instance.ServerTimeNow;

            if (leftTime <= 0)
            {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("biwu_tishi_10"));
                return;
            }

            ChenkInfoOrBattle();
        }
    }

    private void ChenkInfoOrBattle()
    {
        // Both globals are set before BattleLineupPanel opens, so that window sees the contest
        // battle type and this panel recorded in LastSceneWindow.
        GameCommonValue.Battle = BattleType.Contest;
        ApplicationGlobal.gameController.LastSceneWindow = WindowResId.ContestAuditionPanel;
        WindowStack.Instance.OpenWindow(WindowResId.BattleLineupPanel, this);
    }

    /// <summary>
    /// 设置海选列表数据
    /// </summary>
    private void SetAduitionListData()
    {
        int knockOutCount = knockOutData.playerCount;
        int leftNum = knockOutData.leftPlayerCount;
        // With more than 64 players left, one grid is built from ContestItemList on the first
        // call; afterwards it is only rewritten by UpdateListData, which keeps the row count
        // fixed.
        if (leftNum > MIN_NUM)//256人
        {         
            if (FristList == null)
            {
                List<ContestItemData> listData = knockOutData.ContestItemList;
                SetOnceListData(knockList, listData);
            }
            else
            {
                UpdateListData();
            }
        }
        else if (leftNum <= MIN_NUM)//64以下
        {
            // With 64 or fewer players left, the sizes of the three round lists decide how many
            // tiers are shown.
            int sixtyFour = knockOutData.ContestSixtyFourList.Count;
            int ohTwentyEight = knockOutData.ContestOhTwentyEight.Count;
            int thFiftySix = knockOutData.ContestThFiftySix.Count;

            // This branch is taken whenever ContestSixtyFourList is empty, whatever the other two
            // lists hold; the single grid then shows ContestItemList.
            if (sixtyFour == 0 ||
               (sixtyFour == 0 && ohTwentyEight == 0 && thFiftySix != 0))
            {
                SetTitleLine(1);
                // On the first call the list is built from ContestItemList; later calls only
                // rewrite the existing items.
                if (FristList == null)
                {
                    SetOnceListData(knockList, knockOutData.ContestItemList);
                }
                else
                {
                    UpdateListData();
                }
            }
            else if ((ohTwentyEight != 0 && thFiftySix == 0) ||
                    (ohTwentyEight == 0 && thFiftySix != 0))
            {
                // This branch is reached only with ContestSixtyFourList non-empty and exactly one
                // of the other two lists holding entries, which gives two tiers.
                SetTitleLine(2);
                SetSecondList(leftNum);

            }
            else if (ohTwentyEight != 0 && thFiftySix != 0)
            {
                // Both later lists have entries, giving three tiers. If ContestSixtyFourList has
                // entries but both later lists are empty, no branch matches and the grids keep
                // their previous contents.
                SetTitleLine(3);
                SetThridList(leftNum);
            }
        }
    }

    /// <summary>
    /// 更新列表数据  
    /// </summary>
    private void UpdateListData()
    {
        // The loop covers the existing items that have new data. Items are never
        // added or removed here.
        int count = Mathf.Min(FristList.Count, knockOutData.ContestItemList.Count);

        for (int i = 0; i < count; i++)
        {
            FristList[i].SetItemData(knockOutData.ContestItemList[i], (int)contestType);
        }
    }

    /// <summary>
    ///  设置第一次的列表数据 第一梯队
    /// </summary>
    /// <param name="listCount"></param>
    private void SetOnceListData(int listCount, List<ContestItemData> listData)
    {
        if (FristList == null)
        {
            FristObj = new List<GameObject>();
            FristList = new List<ContestAuditionItem>();
        }
        else
        {
            // Rows from an earlier build are removed with DestroyImmediate, so they are gone
            // before GetCommonListObj adds the new rows and calls Reposition in this same frame.
            int count = FristObj.Count;
            for (int i = 0; i < count; i++)
            {
                DestroyImmediate(FristObj[i]);
            }

            FristObj.Clear();
            FristList.Clear();
        }

        // GetCommonListObj does all its work before its only yield, so the first grid is complete
        // when this call returns.
        StartCoroutine(GetCommonListObj(FristList, FristObj, fristZoneGrid, listData));
    }

    /// <summary>
    /// 设置第二梯队
    /// </summary>
    /// <param name="leftCount"></param>
    private void SetSecondList(int leftCount)
    {
        if (SecondList == null)
        {
            SecondObj = new List<GameObject>();
            SecondList = new List<ContestAuditionItem>();
        }
        else
        {
            // Destroys the row objects of an earlier second-tier build.
            int count = SecondObj.Count;
            for (int i = 0; i < count; i++)
            {
                DestroyImmediate(SecondObj[i]);
            }
        }

        // In the multi-tier layouts, the first grid is rebuilt from ContestSixtyFourList rather
        // than ContestItemList; SetTitleLine measures the first grid's height from the same list.
        SetOnceListData(leftCount, knockOutData.ContestSixtyFourList);        //统一设置第一次数据

        int ohTwentyEight = knockOutData.ContestOhTwentyEight.Count;
        int sixtyFour = knockOutData.ContestSixtyFourList.Count;

        // When called from SetAduitionListData, ContestSixtyFourList is non-empty here, so the
        // first test never holds. If ContestOhTwentyEight is empty, the second grid gets
        // ContestThFiftySix; if it has entries, the final branch shows ContestOhTwentyEight.
        if (ohTwentyEight != 0 && sixtyFour == 0)
        {
            StartCoroutine(GetCommonListObj(SecondList, SecondObj, secondZoneGrid, knockOutData.ContestOhTwentyEight));
        }
        else if (ohTwentyEight == 0 && sixtyFour != 0)
        {
            StartCoroutine(GetCommonListObj(SecondList, SecondObj, secondZoneGrid, knockOutData.ContestThFiftySix));
        }
        else
        {
            StartCoroutine(GetCommonListObj(SecondList, SecondObj, secondZoneGrid, knockOutData.ContestOhTwentyEight));
        }
    }

    /// <summary>
    /// 设置第三梯队
    /// </summary>
    /// <param name="leftCount"></param>
    private void SetThridList(int leftCount)
    {
        if (ThirdList == null)
        {
            ThirdObj = new List<GameObject>();
            ThirdList = new List<ContestAuditionItem>();
        }
        else
        {
            // Destroys the row objects of an earlier third-tier build.
            int thirdObjCount = ThirdObj.Count;
            for (int i = 0; i < thirdObjCount; i++)
            {
                DestroyImmediate(ThirdObj[i]);
            }
        }

        // Both later lists are non-empty on this path, so SetSecondList's final branch puts
        // ContestOhTwentyEight in the second grid, after rebuilding the first grid, and the next
        // line fills the third grid with ContestThFiftySix.
        SetSecondList(leftCount);                                                //统一设置第一次和第二次数据
        StartCoroutine(GetCommonListObj(ThirdList, ThirdObj, thirdZoneGrid, knockOutData.ContestThFiftySix));
    }

    /// <summary>
    /// 设置头标题
    /// </summary>
    /// <param name="listCount"></param>
    private void SetTitleLine(int listCount)
    {
        //蓝框放的位置，port大小需要，随之增大    
        if (listCount == 1)
        {
            // Single tier: the first title sits at a fixed y of 200, and its label shows the rank
            // of the first ContestItemList entry.
            tranFristBg.gameObject.SetActive(true);
            tranFristBg.localPosition = new Vector3(0, 200f, 0);
            lblFristTitle.text = string.Format(LS.Str("biwu_haixun_01"), knockOutData.ContestItemList[0].rank);
            // The grid sits 62 below its original position, so repeated calls leave it in
            // place.
            fristZoneGrid.transform.localPosition = new Vector3(fristZoneGrid.transform.localPosition.x, fristGridY - 62f, fristZoneGrid.transform.localPosition.z);
        }
        else
        {
            int sixtyFour = knockOutData.ContestSixtyFourList.Count;
            int ohTwentyEight = knockOutData.ContestOhTwentyEight.Count;
            int thFiftySix = knockOutData.ContestThFiftySix.Count;

            if (listCount == 2)
            {
                tranFristBg.gameObject.SetActive(true);

                if (ohTwentyEight != 0 && thFiftySix == 0)
                {
                    lblFristTitle.text = string.Format(LS.Str("biwu_haixun_01"), knockOutData.ContestOhTwentyEight[0].rank);
                }
                if (ohTwentyEight == 0 && thFiftySix != 0)
                {
                    lblFristTitle.text = string.Format(LS.Str("biwu_haixun_01"), knockOutData.ContestThFiftySix[0].rank);
                }
                if (ohTwentyEight != 0 && thFiftySix != 0)
                {
                    lblFristTitle.text = string.Format(LS.Str("biwu_haixun_01"), knockOutData.ContestOhTwentyEight[0].rank);
                }

                int lineNumOne = 0;
                // Counts the rows the first grid needs, rounded up: 64 entries with maxPerLine 10
                // gives 6 + 1 = 7 rows.
                lineNumOne = sixtyFour / fristZoneGrid.maxPerLine + ((sixtyFour % fristZoneGrid.maxPerLine) > 0 ? 1 : 0);
                // The title goes below the first grid's last row: from the grid's current y, down
                // (rows - 1) cell heights and a further 122. For example, 7 rows with cellHeight
                // 100 from y 0 gives 0 - 600 - 122 = -722.
                float myPosY = fristZoneGrid.transform.localPosition.y - (lineNumOne - 1) * fristZoneGrid.cellHeight - 122f;
                tranFristBg.localPosition = new Vector3(tranFristBg.localPosition.x, myPosY, tranFristBg.localPosition.z);

                // The second grid starts 82 below its title, at -804 in the example above.
                myPosY -= 82f;
                secondZoneGrid.transform.localPosition = new Vector3(secondZoneGrid.transform.localPosition.x, myPosY, secondZoneGrid.transform.localPosition.z);

            }
            else if (listCount == 3)
            {

                tranFristBg.gameObject.SetActive(true);
                tranSecondBg.gameObject.SetActive(true);

                lblFristTitle.text = string.Format(LS.Str("biwu_haixun_01"), knockOutData.ContestOhTwentyEight[0].rank);
                lblSecondTitle.text = string.Format(LS.Str("biwu_haixun_01"), knockOutData.ContestThFiftySix[0].rank);

                // The first title and the second grid are placed the same way as in the two-tier
                // case.
                int lineNumOne = 0;
                lineNumOne = sixtyFour / fristZoneGrid.maxPerLine + ((sixtyFour % fristZoneGrid.maxPerLine) > 0 ? 1 : 0);
                float myPosY = fristZoneGrid.transform.localPosition.y - (lineNumOne - 1) * fristZoneGrid.cellHeight - 122f;
                tranFristBg.localPosition = new Vector3(tranFristBg.localPosition.x, myPosY, tranFristBg.localPosition.z);
                myPosY -= 82f;
                secondZoneGrid.transform.localPosition = new Vector3(secondZoneGrid.transform.localPosition.x, myPosY, secondZoneGrid.transform.localPosition.z);

                int lineNumTwo = 0;
                // The second title and the third grid repeat the same pattern, measured from the
                // second grid's new y and ContestOhTwentyEight's row count.
                lineNumTwo = ohTwentyEight / secondZoneGrid.maxPerLine + ((ohTwentyEight % secondZoneGrid.maxPerLine) > 0 ? 1 : 0);
                myPosY = secondZoneGrid.transform.localPosition.y - (lineNumTwo - 1) * secondZoneGrid.cellHeight - 122f;
                tranSecondBg.localPosition = new Vector3(tranSecondBg.localPosition.x, myPosY, tranSecondBg.localPosition.z);

                myPosY -= 82f;
                thirdZoneGrid.transform.localPosition = new Vector3(thirdZoneGrid.transform.localPosition.x, myPosY, thirdZoneGrid.transform.localPosition.z);

            }
        }
    }

    /// <summary>
    /// 设置列表数据根据数量来生成
    /// </summary>
    /// <param name="listItem"></param>
    /// <param name="listObj"></param>
    /// <param name="ParentObj"></param>
    /// <param name="listData"></param>
    private IEnumerator GetCommonListObj(List<ContestAuditionItem> listItem, List<GameObject> listObj, UIGrid ParentObj, List<ContestItemData> listData)
    {
        // Every row is built synchronously and the single yield comes after Reposition, so all
        // rows exist and the grid is laid out before StartCoroutine returns.
        int listCount = listData.Count;
        for (int i = 0; i < listCount; ++i)
        {
            GameObject temGo = NGUITools.AddChild(ParentObj.gameObject, itemPrefab);
            // The prefab instance is activated explicitly and named by its index within this grid.
            temGo.SetActive(true);
            temGo.name = i.ToString();
            ContestAuditionItem Item = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<ContestAuditionItem>(temGo, string.Empty);
            Item.Initialize();
            Item.contestAuditionPanel = this;
            Item.SetItemData(listData[i], (int)contestType);

            // The object and its script are appended together, which keeps the paired lists
            // index-aligned.
            listObj.Add(temGo);
            listItem.Add(Item);
        }

        // Reposition runs once, after all rows are added, rather than once per row.
        ParentObj.Reposition();
        yield return null;
    }

    private void OnClosePanel(GameObject go)
    {
        // If the panel is used again, Unity's equality reports the destroyed effects as null, so
        // GetMatchingEffect and GetBattleWinEffect create new ones.
        if (effectObj != null)
        {
            Destroy(effectObj);
        }
        if (battleWinObj != null)
        {
            Destroy(battleWinObj);
        }
        Close();
    }
}
