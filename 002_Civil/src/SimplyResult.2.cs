/*
 * Shows the end-of-battle result panel and sends the player on from it. Start registers the
 * Messenger listeners and hides the panel. A battle-result event then reaches ShowResoultWindow,
 * which either runs BattleResult at once or holds the result until a guide action finishes.
 * BattleResult picks the effects, the win or lose layer and the reward slots, and for gang wars it
 * builds rows from the result packet. The shared fields isClick, showWidonwsTime and
 * isshow_pingfen gate the clicks that follow; those clicks enter the city scene and broadcast
 * HIDE_FORM to close. BattleAgainOnceWaitTask survives the scene change so it can set up a repeat
 * fight for city attacks and world bosses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Civil.Data;
using UnityEngine;
using System.Linq;
/// <summary>
/// 方便查看结果界面
/// </summary>
public class SimplyResult : WindowControl
{
    private const float ITME_Y = -195f;
    private const float REWARD_X = -37f;

    //引导
    private const int BATTLE_LOSE_GUIDE = 9001;
    /// <summary>
    /// 经验文本
    /// </summary>
    [HideInInspector]
    public UILabel ExpText;

    /// <summary>
    /// 金币文本
    /// </summary>
    [HideInInspector]
    public UILabel GoldText;

    /// <summary>
    /// 总击杀数文本
    /// </summary>
    [HideInInspector]
    public UILabel LabelTotal;

    /// <summary>
    /// 功勋币文本
    /// </summary>
    [HideInInspector]
    public UILabel LabelGongXunBi;

    /// <summary>
    /// 失败提示文本
    /// </summary>
    [HideInInspector]
    public UILabel loseLabel;
    /// <summary>
    /// 胜利层
    /// </summary>
    private Transform winLayer;
    /// <summary>
    /// 失败层
    /// </summary>
    private Transform loseLayer;

    /// <summary>
    /// The five effect objects are created once in Awake under bg; BattleResult switches all of
    /// them off and then turns on only the one that fits the result and battle type.
    /// </summary>
    protected GameObject winEffect;
    protected GameObject winEffect1;//猛将奖励用的胜利特效
    protected GameObject lostEffect;//失败时的特效
    protected GameObject jiesuanEffect;//财神结算特效
    protected GameObject tieEffect;//平局特效
    protected GameObject reward;

    /// <summary>
    /// 国战排名图片
    /// </summary>
    [HideInInspector]
    public UISprite spriteTotal;

    /// <summary>
    /// 奖励根节点
    /// </summary>
    protected GameObject[] rewards = new GameObject[4];
    /// <summary>
    /// 背景
    /// </summary>
    private GameObject bg;

    private GameObject rewardLayer2;
    /// <summary>
    /// 星星过关特效
    /// </summary>
    private GameObject star;
    /// <summary>
    /// 星星特效线
    /// </summary>
    private GameObject[] layerStarLines;
    /// <summary>
    /// 星星
    /// </summary>
    private GameObject[] stars;

    private GameObject loseLayerBtn1;
    private GameObject loseLayerBtn2;

    private GameObject itemReward;
    private GameObject itemReward2;

    /// <summary>
    /// Seconds after the panel is shown during which IsLockSceenClick reports true, so the close
    /// and lose buttons ignore clicks and the close hint stays hidden.
    /// </summary>
    protected float lockSceenTime = 1.0f;
    /// <summary>
    /// 再来一次按钮
    /// </summary>
    private GameObject battleAgainOnce;
    /// <summary>
    /// 放置特效URL
    /// </summary>
    private string effectUrl;
    /// <summary>
    /// Recorded by ResultBytWarType only when the battle was won.
    /// </summary>
    private int warType;
    /// <summary>
    /// Holds a result whose display is deferred until GuidFinish runs.
    /// </summary>
    private int battleReulst;
    /// <summary>
    /// 国战结果界面
    /// </summary>
    private GameObject gangWarItemPref;

    //简单过关奖励评价
    private GameObject layerGuize;
    private GameObject LayerDiaoluo;
    /// <summary>
    /// True only after a normal win; the first tap on the background then swaps the rating layer
    /// for the drop layer instead of closing.
    /// </summary>
    private bool isshow_pingfen = true;
    private TweenScale tweenScale;//缩放动画
    /// <summary>
    /// Compared against BattleType values to choose the effects, the reward slots, the gang-war
    /// rows, the lose guide and whether "battle again" is offered.
    /// </summary>
    public int FightType;    //当前战斗类型

    //文字   
    private UILabel lblBack;
    private UILabel lblStrategosBtn;
    private UILabel lblCardBtn;

    private UILabel lblBattleAgian;

    private UIGrid gangWarWinGrid;
    private UIGrid gangWarLoseGrid;

    /// <summary>
    /// Time.time when BattleResult showed the panel; it is the start of the click-lock window.
    /// </summary>
    protected float showWidonwsTime = 0;
    //转成float[]
    private float[] posItem2 = new float[2] { 340 - 154f, 340 + 87f };

    /// <summary>
    /// Set by the first accepted leaving click, so any later click on the close, lose or
    /// battle-again buttons returns early.
    /// </summary>
    private bool isClick;//是否已经在执行点击下里

    /// <summary>
    /// Set when a result is deferred during a battle guide, so GuidFinish knows it has to show it.
    /// </summary>
    private bool isGuid;

    /// <summary>
    /// Set by BattleResult; OnFinsh and CloseForm read it after the battle has ended.
    /// </summary>
    private bool isWin;

    protected override void Awake()
    {
        base.Awake();

        UIPanel panel = transform.GetComponent<UIPanel>();
        if (panel != null)
        {
            // Taking the next unused depth draws this panel above the panels that already exist.
            panel.depth = UIPanel.nextUnusedDepth;
        }

        bg = transform.FindChild("bg").gameObject;

        // All effects are parented to bg, so they sit inside the clickable background that closes
        // the panel.
        winEffect = ResourceLoader.Instantiate(ResPath.EffectsPath+"Effect_win",bg);
        winEffect1 = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_win_1", bg);
        lostEffect = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_shibai", bg);
        jiesuanEffect = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_jiesuan", bg);
        tieEffect = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_pingju", bg);
        winEffect.SetActive(true);
        winEffect1.SetActive(false);
        lostEffect.SetActive(false);
        jiesuanEffect.SetActive(false);
        tieEffect.SetActive(false);

        //缩放动画
        tweenScale = transform.FindChild("ResultGo").GetComponent<TweenScale>();
        // OnFinsh runs when the opening scale tween of ResultGo completes, which is the point
        // where the lose guide may start.
        if (tweenScale != null)//转完即开始引导
        {
            tweenScale.SetOnFinished(OnFinsh);
        }

        ExpText = transform.FindChild("ResultGo/Reward/Exp/Label_ExpTip").GetComponent<UILabel>();
        GoldText = transform.FindChild("ResultGo/Reward/Gold/Label_GoldTip").GetComponent<UILabel>();
        LabelTotal = transform.FindChild("ResultGo/Reward/Junxian/Label_RankTip").GetComponent<UILabel>();
        LabelGongXunBi = transform.FindChild("ResultGo/Reward/GongXunBi/Label_RankTip").GetComponent<UILabel>();
        spriteTotal = transform.FindChild("ResultGo/Reward/Junxian/Sprite_Rank").GetComponent<UISprite>();

        lblBack = transform.FindChild("ResultGo/Label_Back").GetComponent<UILabel>();//返回的tips
        // Like the other texts below, this one comes from localized string keys through LS.Str.
        lblBack.text = LS.Str("result_labelback");//"(点击任意位置关闭)";

        //胜利层
        winLayer = transform.FindChild("ResultGo/Win_Layer");

        // This is the same path as layerGuize, so rewardLayer2 and layerGuize toggle one node.
        rewardLayer2 = transform.FindChild("ResultGo/Win_Layer/Layer_guize").gameObject;
        star = transform.FindChild("ResultGo/Star").gameObject;

        layerStarLines = new GameObject[3];
        for (int i = 0; i < layerStarLines.Length; i++)
        {
            // There are three star-line nodes, named Star1 to Star3; showStar turns on the one at
            // index star count minus one.
            layerStarLines[i] = transform.FindChild("ResultGo/Win_Layer/Layer_guize/Star" + (i + 1) + "/BgLine").gameObject;
            layerStarLines[i].SetActive(false);
        }

        stars = new GameObject[3];
        for (int i = 0; i < stars.Length; i++)
        {
            // Star sprites are named Sprite_Star0 to Sprite_Star2 and start hidden, so showStar
            // can reveal them one by one.
            stars[i] = transform.FindChild("ResultGo/Star/Sprite_Star" + i).gameObject;
            stars[i].SetActive(false);
        }

        //失败层
        loseLayer = transform.FindChild("ResultGo/Lose_Layer");
        loseLabel = transform.FindChild("ResultGo/Lose_Layer/Label").GetComponent<UILabel>();
        loseLabel.text = LS.Str("result_losetext");
        loseLayerBtn1 = transform.FindChild("ResultGo/Lose_Layer/Button_1").gameObject;
        loseLayerBtn2 = transform.FindChild("ResultGo/Lose_Layer/Button_2").gameObject;
        lblStrategosBtn = loseLayerBtn1.transform.FindChild("Label").GetComponent<UILabel>();//将军府按钮文字
        lblStrategosBtn.text = LS.Str("result_losebtn1");
        lblCardBtn = loseLayerBtn2.transform.FindChild("Label").GetComponent<UILabel>();//招将按钮文字
        lblCardBtn.text = LS.Str("result_losebtn2");

        ////奖励层
        reward  = transform.FindChild("ResultGo/Reward").gameObject;
        rewards[0] = transform.FindChild("ResultGo/Reward/Exp").gameObject;
        rewards[1] = transform.FindChild("ResultGo/Reward/Gold").gameObject;
        rewards[2] = transform.FindChild("ResultGo/Reward/Junxian").gameObject;
        rewards[3] = transform.FindChild("ResultGo/Reward/GongXunBi").gameObject;
        // The rank and GongXunBi slots start hidden; ShowReward(3) reveals only the rank slot, and
        // only for CORE battles.
        rewards[2].SetActive(false);
        rewards[3].SetActive(false);
        battleAgainOnce = transform.FindChild("ResultGo/Battle_Again_Once").gameObject;
        battleAgainOnce.SetActive(false);
        lblBattleAgian = battleAgainOnce.transform.FindChild("Label").GetComponent<UILabel>();//再来一个按钮文字
        lblBattleAgian.text = LS.Str("result_battleagain");

        //评价掉落
        layerGuize = transform.Find("ResultGo/Win_Layer/Layer_guize").gameObject;
        LayerDiaoluo = transform.Find("ResultGo/Win_Layer/Layer_diaoluo").gameObject;

        itemReward = transform.Find("Reward").gameObject;
        itemReward2 = transform.Find("Reward2").gameObject;

        gangWarWinGrid = transform.Find("ResultGo/Win_Layer/Layer_gangWar").GetComponent<UIGrid>();
        gangWarLoseGrid = transform.Find("ResultGo/Lose_Layer/Layer_gangWar").GetComponent<UIGrid>();
        gangWarItemPref = transform.FindChild("ResultGo/GangWarResultItem").gameObject;
        // The component is added to the template here, so each copy made in CreateGangWarItem
        // already has UIGangWarResultItem for its Data to be set.
        gangWarItemPref.AddComponent<UIGangWarResultItem>();

        // battleAgainOnce and bg use plain assignment, which replaces any earlier handler; the two
        // lose buttons use += and add to existing handlers.
        UIEventListener.Get(battleAgainOnce).onClick = OnBattleAgainOnce;
        UIEventListener.Get(loseLayerBtn1.gameObject).onClick += OnButton1;
        UIEventListener.Get(loseLayerBtn2.gameObject).onClick += OnButton2;
        UIEventListener.Get(bg).onClick = CloseForm;

    }

    protected override void FixedUpdate()
    {
        base.FixedUpdate();

        // Hides the "tap anywhere to close" hint while clicks are still locked after the panel
        // opens.
        lblBack.gameObject.SetActive(!IsLockSceenClick());
    }

    void OnFinsh()
    {
        // The lose guide is only checked for non-win results, which includes a tie.
        if (!isWin)
            VerifyGuide();
    }

    protected override void Start()
    {
        // Listeners are registered while the object is still active, then it is hidden; the result
        // event can still reach the hidden panel, and BattleResult turns it back on.
        InitEventListener();

        gameObject.SetActive(false);
    }

    public override void Dispose()
    {
        base.Dispose();

        // Removes the same two handlers that InitEventListener adds.
        Messenger.RemoveListener<int>(BattleEvent.RESOULT.ToString(), ShowResoultWindow);

        Messenger.RemoveListener<int>("guide_action_done", GuidFinish);
        ExpText = GoldText = null;
    }

    protected virtual void InitEventListener()
    {
        Messenger.AddListener<int>(BattleEvent.RESOULT.ToString(), ShowResoultWindow);
        Messenger.AddListener<int>("guide_action_done", GuidFinish);
    }
    /// <summary>
    /// 按星星数，显示特效数
    /// </summary>
    /// <param name="num"></param>
    public void ShowStarByNum(int num)
    {
        // Counts outside 0 to 3 do nothing; a count of 0 starts the coroutine, but that coroutine
        // shows nothing.
        if (num < 0 || num > 3)
        {
            return;
        }
        StartCoroutine(showStar(num));
    }


    /// <summary>
    /// Waits 0.2 s and then reveals stars in order, 0.2 s apart, before the matching line. For
    /// example, num 2 shows star 0 at 0.2 s and star 1 at 0.4 s, then turns on layerStarLines[1] at
    /// 0.6 s.
    /// </summary>
    IEnumerator showStar(int num)
    {
        yield return new WaitForSeconds(0.2f);
        if (num > 0 && num < 4)
        {
            for (int i = 0; i < num; i++)
            {
                stars[i].SetActive(true);
                stars[i].GetComponent<TweenScale>().PlayForward();
                yield return new WaitForSeconds(0.2f);
            }
            layerStarLines[num-1].SetActive(true);
        }
    }

    /// <summary>
    /// 处理战斗结束类型
    /// </summary>
    /// <param name="result"></param>
    private void ShowResoultWindow(int result)
    {
        // When the result is 1 and a battle guide is still running, the result is stored and shown
        // later by GuidFinish instead of now.
        if (result == 1 && GlobalData.SceneVo.isBattleGuid == true)
        {
            //为了做完引导再来处理平局和失败
            isGuid = true;
            battleReulst = result;
        }
        else
        {
            BattleResult(result);
        }
    }

    void GuidFinish(int actionIndex)
    {
        // Every guide-done event clears the battle-guide flag, whether or not a result was
        // deferred.
        GlobalData.SceneVo.isBattleGuid = false;
        if (!isGuid)
            return;
        BattleResult(battleReulst);
    }

    #region 根据战斗结果展示
    protected virtual void BattleResult(int result)
    {
        AudioPlayer.instance.PlayAudio(AudioEnum.Audio_Settle_Accounts_Windows);
        // Starts the click-lock window measured by IsLockSceenClick.
        showWidonwsTime = Time.time;
        gameObject.SetActive(true);

        // Every effect, the star group and both drop item nodes are switched off first, so only
        // the branch below decides what shows.
        winEffect.SetActive(false);
        winEffect1.SetActive(false);
        jiesuanEffect.SetActive(false);
        tieEffect.SetActive(false);
        lostEffect.SetActive(false);
        star.SetActive(false);
        itemReward.SetActive(false);
        itemReward2.SetActive(false);
        reward.SetActive(true);
        var pos = Vector3.zero;

        // The local copy is used in this method, and the field keeps it for OnFinsh and CloseForm.
        bool isWin = result == BattleWinTypeProto._BATTLE_TYPE_WIN;
        this.isWin = isWin;
        if (isWin)//胜利
        {
            pos = new Vector3(337f-330f, 20f-340f, 0);//330, 20
            AudioPlayer.instance.PlayAudio(AudioEnum.Audio_Success_Battle);
            //打胜
            if (FightType == (int)BattleType.CORE || FightType == (int)BattleType.TowerBattle || FightType == (int)BattleType.BATTLE_XYZL || FightType == (int)BattleType.BOSS_FIGHT || FightType == (int)BattleType.MEETING_POINT || FightType == (int)BattleType.GUARDBATTLE || FightType == (int)BattleType.FIRST_SINGLE_BATTLE || FightType == (int)BattleType.GangWar || FightType == (int)BattleType.GangWar_AI || FightType == (int)BattleType.JIAOYOUBUT)
            {
                // These battle types skip the star rating and go straight to the drop layer and
                // item rewards, and they use the alternative win effect.
                winEffect1.SetActive(true);
                rewardLayer2.SetActive(false);
                LayerDiaoluo.SetActive(true);
                isshow_pingfen = false;
                itemReward.SetActive(true);
                itemReward2.SetActive(true);
            }
            //财神，包含猛将
            else if (FightType == (int)BattleType.PROMOTION)
            {
                // PROMOTION wins show the same drop layer but use the settlement effect.
                jiesuanEffect.SetActive(true);
                rewardLayer2.SetActive(false);
                LayerDiaoluo.SetActive(true);
                isshow_pingfen = false;
                itemReward.SetActive(true);
                itemReward2.SetActive(true);
            }
            //普通胜利
            else
            {
                // A normal win shows the stars and the rating layer; the drop layer waits for the
                // first background tap in CloseForm.
                winEffect.SetActive(true);
                rewardLayer2.SetActive(true);
                star.SetActive(true);
                layerGuize.SetActive(true);
                LayerDiaoluo.SetActive(false);
                isshow_pingfen = true;
            }
        }
        else if (result == BattleWinTypeProto._BATTLE_TYPE_TIE)//平局
        {
            pos = new Vector3(337f - 330f, 20f - 340f, 0);
            // A tie leaves isWin false, so the lose layer and its buttons show below, while the
            // reward group stays visible.
            tieEffect.SetActive(true);
        }
        else//失败
        {
            pos = new Vector3(337f - 330f, 20f - 340f, 0);
            AudioPlayer.instance.PlayAudio(AudioEnum.Audio_Fail_Battle);
            lostEffect.SetActive(true);
            // On a loss the whole reward group is hidden, even though ResultBytWarType still
            // positions its slots.
            reward.SetActive(false);
        }

        winLayer.gameObject.SetActive(isWin);
        loseLayer.gameObject.SetActive(!isWin);
        // Battle again is offered only for non-win results, and only for battle types that
        // BattleAgainOnceWaitTask supports.
        battleAgainOnce.SetActive(!isWin && IsHasBattleAgain());

        ResultBytWarType(isWin, result);
        // Both gang-war types use the ranked-score rows, but only GangWar itself takes the
        // no-exp/no-gold reward branch in ResultBytWarType.
        bool isGangWarActon = (FightType == (int)BattleType.GangWar || FightType == (int)BattleType.GangWar_AI);
        gangWarWinGrid.gameObject.SetActive(isWin && isGangWarActon);
        gangWarLoseGrid.gameObject.SetActive(!isWin && isGangWarActon);
        if (isGangWarActon)
        {
            C2004_GC_PLAYER_RESULT_FIGHT data = GlobalData.SceneVo.GcPlayerResult;
            // The rows come from the player-result packet stored in GlobalData; they are built
            // after a short delay by coroutines.
            StartCoroutine(ShowGangWarResult(data.datas, result));
            if (result == BattleWinTypeProto._BATTLE_TYPE_LOSE)
            {
                // A gang-war loss shows only the score row, so the usual lose text and the two
                // navigation buttons are hidden.
                loseLabel.gameObject.SetActive(false);
                loseLayerBtn1.gameObject.SetActive(false);
                loseLayerBtn2.gameObject.SetActive(false);
            }
        }
    }

    #region 国战结果界面数据处理
    /// <summary>
    /// other扩展字段介绍：
    /// GS_BASE_WIN_PROGRESS=30                get("BASE_WIN_PROGRESS"             ,"int"),        // 进度 ,必含字段
    /// GS_BASE_WIN_SCORE=31                   get("BASE_WIN_SCORE"                ,"int"),        // 基础分, 必含字段
    /// GS_WIN_NUM=32                          get("WIN_NUM"                    ,"int"),        // 连胜次数, 必含字段
    /// GS_CONTINUE_WIN_SCORE=33               get("CONTINUE_WIN_SCORE"            ,"int"),        // 连胜分, 必含字段
    /// GS_SAVE1=34                            get("ENEMY_WIN_NUM"           ,"int"),        // 预留字段1
    /// GS_ENEMY_NAME=35                       get("ENEMY_NAME", "string"),// 挑战敌军名称
    /// GS_SAVE2=36                            get("END_WIN_SCORE" ,"int"),        // 预留字段2
    /// GS_BALANCY_SCORE=37                    get("BALANCE_SCORE", "int"),// 结算奖励分
    /// GS_SAVE3=38                            get("ROBOT_BATTLE", "int"),// 挑战敌军是否敌军机器人
    /// </summary>
    private IEnumerator ShowGangWarResult(map[] otherDatas, int isWin)
    {
        // Each known key is copied into a fixed slot: 0 progress, 1 base score, 2 win count, 3
        // streak score, 4 enemy win count, 5 end score, 6 balance score, 7 robot flag. The enemy
        // name is kept as a string.
        yield return new WaitForSeconds(0.2f);
        if (otherDatas.Length <= 0)
        {
            yield return null;
        }

        int[] gangWarData = new int[8];
        string enmeyName = string.Empty;

        for (int i = 0; i < otherDatas.Length; i++)
        {
            // Keys that are not listed are ignored, a repeated key overwrites its earlier value,
            // and slots with no key stay 0.
            if (otherDatas[i].key == "BASE_WIN_PROGRESS")
            {
                // int.Parse throws on a value that is not an integer, which ends this coroutine
                // before any row is built.
                gangWarData[0] = int.Parse(otherDatas[i].value);
            }
            else if (otherDatas[i].key == "BASE_WIN_SCORE")
            {
                gangWarData[1] = int.Parse(otherDatas[i].value);
            }
            else if (otherDatas[i].key == "WIN_NUM")
            {
                gangWarData[2] = int.Parse(otherDatas[i].value);
            }
            else if (otherDatas[i].key == "CONTINUE_WIN_SCORE")
            {
                gangWarData[3] = int.Parse(otherDatas[i].value);
            }
            else if (otherDatas[i].key == "ENEMY_WIN_NUM")
            {
                gangWarData[4] = int.Parse(otherDatas[i].value);
            }
            else if (otherDatas[i].key == "ENEMY_NAME")
            {
                enmeyName = otherDatas[i].value;
            }
            else if (otherDatas[i].key == "END_WIN_SCORE")
            {
                gangWarData[5] = int.Parse(otherDatas[i].value);
            }
            else if (otherDatas[i].key == "BALANCE_SCORE")
            {
                gangWarData[6] = int.Parse(otherDatas[i].value);
            }
            else if (otherDatas[i].key == "ROBOT_BATTLE")
            {
                gangWarData[7] = int.Parse(otherDatas[i].value);
            }
        }
        SetGangWarResult(enmeyName, gangWarData, isWin);
    }

    /// <summary>
    /// 设置国战结果数据奖励
    /// </summary>
    /// <param name="enemyName">军团名称</param>
    /// <param name="otherData">扩展字段数据</param>
    /// <param name="isWin">战斗结果</param>
    private void SetGangWarResult(string enemyName, int[] otherData, int isWin)
    {
        // The raw result code is also stored in the gang data manager for other code to read.
        GlobalData.GangDataMng.GameResult = isWin;
        if (isWin == BattleWinTypeProto._BATTLE_TYPE_LOSE)
        {
            string[] item = new string[2];
            // When slot 7 equals 1, the localized placeholder name replaces the received enemy
            // name.
            item[0] = string.Format(LS.Str("gang_war_jiesuan07"), (otherData[7] == 1) ? LS.Str("gang_war_shenmiluanjun") : enemyName);
            // The loss row shows the sum of base, streak, end and balance scores with a minus
            // sign. For example, 10 + 5 + 3 + 2 gives "-20".
            item[1] = "-" + (otherData[1] + otherData[3] + otherData[5] + otherData[6]);
            List<string[]> itemList = new List<string[]>();
            itemList.Add(item);
            StartCoroutine(CreateGangWarItem(itemList, gangWarLoseGrid));
        }
        else if (isWin == BattleWinTypeProto._BATTLE_TYPE_WIN)
        {
            List<string[]> itemList = new List<string[]>();
            // Six empty label/value pairs are created first and then filled by index.
            for (int i = 0; i < 6; i++)
            {
                string[] item = new string[2];
                itemList.Add(item);
            }
            itemList[0][0] = LS.Str("gang_war_jiesuan01");
            itemList[0][1] = otherData[0].ToString();

            itemList[1][0] = LS.Str("gang_war_jiesuan02");
            itemList[1][1] = otherData[1].ToString();

            itemList[2][0] = string.Format(LS.Str("gang_war_jiesuan03"), (otherData[7] == 1) ? LS.Str("gang_war_shenmiluanjun") : enemyName);
            itemList[2][1] = otherData[6].ToString();

            itemList[3][0] = string.Format(LS.Str("gang_war_jiesuan04"), otherData[2]);
            itemList[3][1] = otherData[3].ToString();

            itemList[4][0] = string.Format(LS.Str("gang_war_jiesuan05"), (otherData[7] == 1) ? LS.Str("gang_war_shenmiluanjun") : enemyName, otherData[4]);
            itemList[4][1] = otherData[5].ToString();

            itemList[5][0] = LS.Str("gang_war_jiesuan06");
            // The final win row totals the same four scores that a loss shows as negative.
            itemList[5][1] = (otherData[1] + otherData[3] + otherData[5] + otherData[6]).ToString();
            StartCoroutine(CreateGangWarItem(itemList, gangWarWinGrid));
        }
    }

    private IEnumerator CreateGangWarItem(List<string[]> itemList, UIGrid parent)
    {
        for (int i = 0; i < itemList.Count; i++)
        {
            // Adds one row every 0.5 s and asks the grid to re-layout after each addition, so rows
            // appear one at a time.
            GameObject go = NGUITools.AddChild(parent.gameObject, gangWarItemPref);
            go.SetActive(true);
            go.GetComponent<UIGangWarResultItem>().Data = itemList[i];
            parent.repositionNow = true;
            yield return new WaitForSeconds(0.5f);
        }
    }


    #endregion

    #endregion

    /// <summary>
    /// 验证引导
    /// </summary>
    void VerifyGuide()
    {
        // Does nothing until the guide XML data has been loaded.
        if (GlobalData.GuideNewData.XmlData == null)
        {
            return;
        }

        //失败引导
        if (HasGuide(BATTLE_LOSE_GUIDE) && GlobalData.GuideNewData.XmlData.ContainsKey(BATTLE_LOSE_GUIDE))
        {
            GuideNewXmlData guidNewData = GlobalData.GuideNewData.XmlData[BATTLE_LOSE_GUIDE];
            // guideRects is read as "width_height"; for example, "200_80" gives a 200 x 80
            // highlight. If there are fewer than two parts, the size stays 140 x 140.
            string[] guideRectTemp = guidNewData.guideRects.Split(new char[] { '_' });
            Vector2 guideRect = new Vector2(140f, 140f);
            if (guideRectTemp.Length >= 2)
            {
                guideRect = new Vector2(int.Parse(guideRectTemp[0]), int.Parse(guideRectTemp[1]));
            }
            // The highlight is centred on the second lose button, whose handler OnButton2 marks
            // this guide as finished.
            ShowGuide(loseLayerBtn2.transform.position, guideRect, LS.StrWithCharp(guidNewData.guideText), true);

            if (guidNewData.guideAudio > 0)
            {
                // Guide audio is optional; only positive ids are played.
                AudioManager.Play(guidNewData.guideAudio.ToString());
            }
        }
    }

    /// <summary>
    /// 启动指定引导
    /// </summary>
    /// <param name="guidId"></param>
    /// <returns></returns>
    bool HasGuide(int guidId)
    {
        // True only for the lose guide, once city 6 exists and is passed, outside gang wars, and
        // while that guide step is not yet finished.
        return guidId == BATTLE_LOSE_GUIDE &&
            GlobalData.CitySystemVo.CityDictionary != null &&
            GlobalData.CitySystemVo.CityDictionary.ContainsKey(6) &&
            GlobalData.CitySystemVo.CityDictionary[6].IsPassed &&
            FightType != (int)BattleType.GangWar && FightType != (int)BattleType.GangWar_AI &&
            !GlobalData.GuideNewData.IsFinishStep(guidId);
    }

    /// <summary>
    /// 完成引导
    /// </summary>
    /// <param name="guidId"></param>
    private void FinishGuide(int guidId)
    {
        // Reports completion through the guide data, so HasGuide turns false once that data shows
        // the step as finished.
        GlobalData.GuideNewData.SendFinishGuide(guidId);
    }

    private void ShowGuide(Vector3 pos, Vector2 size, string content, bool isLeft)
    {
        // The guide panel is reached through the scene manager and is skipped when no scene
        // manager instance exists.
        if (SceneManager.Instance != null)
        {
            SceneManager.Instance.warInstance.battleGuidePanel.ShowSelectRectEffect(pos, size, content, isLeft);
        }
    }

    private void HidGuide()
    {
        if (SceneManager.Instance != null)
        {
            SceneManager.Instance.warInstance.battleGuidePanel.HidAllEffect();
        }
    }
    #region 再来一次特殊处理
    void OnBattleAgainOnce(GameObject obj)
    {
        // This path checks isClick but not the click lock, so it works as soon as the button is
        // visible.
        if (isClick)
        {
            return;
        }

        isClick = true;

        Close();
        // The helper object is not part of this window and survives the scene load; it acts 0.5 s
        // after this panel closes.
        GameObject taskGo = new GameObject();
        BattleAgainOnceWaitTask task = taskGo.AddComponent<BattleAgainOnceWaitTask>();
        task.WaitTask(0.5f,FightType);
    }

    bool IsHasBattleAgain()
    {
       // City_War and BOSS_FIGHT are the types that return true here.
       return BattleAgainOnceWaitTask.IsHasBattleAgain(FightType);
    }

    #endregion
    #region 失败按钮
    void OnButton1(GameObject obj)
    {
        AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
        // The function-open check comes before the isClick and lock guards, so each click shows
        // the tooltip while the feature is closed.
        bool b = GlobalData.FunctionOpenVO.GetState(EFunctions.CHUANDAN);
        if (b == false)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.StrWithCharp("jiangjunfu_kaifangtishi"));
            return;
        }
        if (isClick)
        {
            return;
        }

        if (IsLockSceenClick())
            return;

        isClick = true;

        //清理窗口队列
        WindowQueueManager.Instance.Clear();
        // LastSceneWindow is set before EnterScene so the city opens the general's-residence panel
        // once it has loaded.
        ApplicationGlobal.gameController.LastSceneWindow = WindowResId.StrategosPanel;//显示将军府窗口
        SingletonMono<GameController>.Instance.EnterScene((SceneDefinition)SceneDefinitionProto._CITY, null
            , LoadType.ltNormal, false);
        Close();
    }
	
    /// <summary>
    /// Leads to the city with the card panel opened, and completes the lose guide when it is
    /// active.
    /// </summary>
    void OnButton2(GameObject obj)
    {
        AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
        if (isClick)
        {
            return;
        }

        if (IsLockSceenClick())
            return;

        isClick = true;

        // Asks the scene switch to return to the last stage position.
        GlobalData.PlayerVo.isRestPos = true;//切换场景时回到上次关卡
        //清理窗口队列
        WindowQueueManager.Instance.Clear();
        ApplicationGlobal.gameController.LastSceneWindow = WindowResId.CardPanel;//显示武将卡牌窗口

        if (HasGuide(BATTLE_LOSE_GUIDE))
        {
            // The guide highlight is hidden and its step reported as finished before the scene
            // changes, which stops HasGuide from offering it again.
            HidGuide();
            FinishGuide(BATTLE_LOSE_GUIDE);
        }

        SingletonMono<GameController>.Instance.EnterScene((SceneDefinition)SceneDefinitionProto._CITY, null
            , LoadType.ltNormal, false);

        Close();
    }
    #endregion

    /// <summary>
    /// Chooses how many reward slots to show from FightType. CORE shows exp, gold and rank; tower
    /// and lucky battles show exp and gold. GangWar, MEETING_POINT and JIAOYOUBUT hide exp and gold
    /// and show none.
    /// </summary>
    void ResultBytWarType(bool result, int resultType)
    {
        int type = FightType;
        switch (type)
        {
            case (int)BattleType.CORE://普通战役胜利
            case (int)BattleType.TowerBattle://爬塔
            case (int)BattleType.BATTLE_XYZL://幸运战役
                int count = posItem2.Count();//获取物品的显示个数                
                if (type == (int)BattleType.CORE)//普通战役胜利
                {
                    // Three slots means the rank slot hidden in Awake is shown as well.
                    ShowReward(3);//显示物品
                }
                else
                    ShowReward(2);
                break;
            case (int)BattleType.GangWar:
            case (int)BattleType.MEETING_POINT:
            case (int)BattleType.JIAOYOUBUT:
                // Hiding the first two slots leaves only whatever was already active, because
                // ShowReward(0) changes nothing.
                rewards[0].gameObject.SetActive(false);
                rewards[1].gameObject.SetActive(false);
                ShowReward(0);
                break;
            default:
                // Every other battle type, including GangWar_AI, shows exp and gold.
                count = posItem2.Count();//获取物品的显示个数
                ShowReward(2);//显示物品
                break;
        }

        if (result == true)
        {
            // warType is written only on a win; other results keep the previous value.
            warType = type;
        }
    }
    /// <summary>
    /// 开始刷新战斗奖励
    /// </summary>
    /// <param name="count"></param>
    protected void ShowReward(int count)
    {
        // Activates the first count slots and spreads them around x = 0; count must not exceed the
        // four entries in rewards.
        GameObject reward;
        for (int j = 0; j < count; j++)
        {
            reward = rewards[j];
            reward.SetActive(true);  //显示物品  
            reward.transform.localPosition = GetRewardPos(j, count);
        }
    }
    /// <summary>
    /// 根据当前奖励数量，获取位置
    /// </summary>
    /// <param name="curIndex"></param>
    /// <param name="maxPosNum"></param>
    /// <returns></returns>
    protected Vector3 GetRewardPos(int curIndex, int maxPosNum)
    {
        float distance = 200;//奖励节点之间间隔
        // Slots are 200 apart and centred. For example, with 3 slots the start is -300 + 100 =
        // -200, giving x = -200, 0, 200; with 2 slots it gives -100 and 100. The y value is always
        // -83.
        float startPosX = -1 * maxPosNum * distance * 0.5f + distance * 0.5f;
        return new Vector3(distance * curIndex + startPosX, -83, 0);
    }


    #region 关闭界面
    protected virtual void CloseForm(GameObject obj)
    {
        // The first tap after a normal win only swaps the rating layer for the drop layer; it
        // skips the sound, the lock and the isClick check, and then clears isshow_pingfen.
        if (isWin && isshow_pingfen)
        {

            layerGuize.SetActive(false);
            LayerDiaoluo.SetActive(true);
            itemReward.SetActive(true);
            itemReward2.SetActive(true);
            isshow_pingfen = false;
            return;
        }
        else
        {
            // The click sound plays before the guards, so it is heard even when the tap is
            // ignored.
            AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
            if (isClick)
            {
                return;
            }            
            if (IsLockSceenClick())
                return;

            isClick = true;

            // Closing returns to the city scene before the HIDE_FORM broadcast in Close.
            SingletonMono<GameController>.Instance.EnterScene((SceneDefinition)SceneDefinitionProto._CITY, null
                , LoadType.ltNormal, false);
            Close();
        }
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    protected virtual void Close()
    {
        // Closing is done by broadcasting HIDE_FORM rather than by touching this object directly.
        Messenger.Broadcast(GameEvent.HIDE_FORM.ToString());
    }
    #endregion

    protected bool IsLockSceenClick()
    {
        // With lockSceenTime 1, a panel shown at Time.time 10 ignores close and lose clicks until
        // just after time 11.
        return Time.time <= showWidonwsTime + lockSceenTime;
    }
}

/// <summary>
/// A short-lived helper, created by OnBattleAgainOnce, that waits, returns to the city, arranges
/// the next fight and then destroys itself.
/// </summary>
public class BattleAgainOnceWaitTask : MonoBehaviour 
{
    /// <summary>
    /// 当前战斗类型
    /// </summary>
    int battleType;
    #region 静态方法
    /// <summary>
    /// Static so the result panel can decide whether to show "battle again" without creating a
    /// helper.
    /// </summary>
    public static bool IsHasBattleAgain(int battleType)
    {
        switch (battleType)
        {
            case (int)BattleType.City_War://攻打城池
            case (int)BattleType.BOSS_FIGHT://世界BOSS
                {
                    return true;
                }
            default:
                {
                    return false;
                }
        }
    }
    #endregion
    void Awake()
    {
        // Keeps the helper alive across the city scene load that sendMsg starts.
        DontDestroyOnLoad(gameObject);
    }

    public void WaitTask(float delay ,int battleType)
    {
        this.battleType = battleType;
        // Invoke calls sendMsg by name after the delay, so renaming that method would stop the
        // call.
        Invoke("sendMsg", delay);
    }

    /// <summary>
    /// For BOSS_FIGHT and City_War it enters the city, closes the result form and stores the
    /// callback to run when the fight starts. It then sets the battle type, closes the main-city
    /// panel and queues the lineup window. Other types only destroy the helper.
    /// </summary>
    void sendMsg()
    {
        switch (battleType)
        {
            case (int)BattleType.BOSS_FIGHT://世界BOSS
                SingletonMono<GameController>.Instance.EnterScene((SceneDefinition)SceneDefinitionProto._CITY, null
           , LoadType.ltNormal, false);
                Messenger.Broadcast(GameEvent.HIDE_FORM.ToString());//关闭结果界面
                // FightAgain is stored as the start-fight callback, so the lineup panel will
                // request the current dungeon again.
                GlobalData.StartFightFun = FightAgain;
                GameCommonValue.Battle = BattleType.BOSS_FIGHT;
                Messenger.Broadcast(CitySystemModuleEvent.CLOSE_MAIN_CITY_PRO.ToString());
                WindowQueueManager.Instance.Clear();//清理窗口队列
                ApplicationGlobal.gameController.LastSceneWindow = WindowResId.BattleLineupPanel;
                break;
            case (int)BattleType.City_War://攻打城池
                SingletonMono<GameController>.Instance.EnterScene((SceneDefinition)SceneDefinitionProto._CITY, null
            , LoadType.ltNormal, false);
                Messenger.Broadcast(GameEvent.HIDE_FORM.ToString());//关闭结果界面
                // FightCallFun is stored as the start-fight callback, so the lineup panel will
                // request a fight for the selected fort.
                GlobalData.StartFightFun = FightCallFun;            //战斗之前的处理
                GameCommonValue.Battle = BattleType.City_War;
                Messenger.Broadcast(CitySystemModuleEvent.CLOSE_MAIN_CITY_PRO.ToString());
                WindowQueueManager.Instance.Clear();//清理窗口队列
                ApplicationGlobal.gameController.LastSceneWindow = WindowResId.BattleLineupPanel;
                break;
        }
        // The helper removes itself 0.1 s after acting.
        Destroy(gameObject, 0.1f);
    }

    /// <summary>
    /// 世界BOSS 再次打BOSS
    /// </summary>
    void FightAgain()
    {
        // Uses the id of the current dungeon stored in GlobalData for the repeat request.
        CitySystemDataModel.Instance.CG_CITY_DUNGEON(GlobalData.CitySystemVo.CurrentDungeon.BaseData.id);//再次挑战boss
    }
    /// <summary>
    /// 战斗
    /// </summary>
    /// <param name="b"></param>
    public void Fight(bool b = true)
    {
        // With true it opens the lineup window and leaves the fight request to FightCallFun; with
        // false it requests the fight at once.
        if (b)//跳转到战斗界面
        {
            GlobalData.StartFightFun = FightCallFun;
            GameCommonValue.Battle = BattleType.City_War;
            WindowStack.Instance.OpenWindow(WindowResId.BattleLineupPanel,null,false);
        }
        else
        {
            CruciataModel.Instance.CG_REQUEST_FIGHT(GlobalData.CruciataVO.selectFortId);
        }
    }
    /// <summary>
    /// 战斗之前的准备处理
    /// </summary>
    void FightCallFun()
    {
        // The fort id comes from the currently selected fort in GlobalData.
        CruciataModel.Instance.CG_REQUEST_FIGHT(GlobalData.CruciataVO.selectFortId);
    }
}
