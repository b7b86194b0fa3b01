/*
 * Drives the right-hand battle HUD and the in-battle quick-chat bubbles, all wired to Messenger
 * events. MainUIRightPvePanel subscribes in Initialize. When the battle starts it shows either the
 * enemy general's portrait or the remaining-enemy count, then runs a countdown Clock, tallies
 * dropped boxes, and rotates five MainUIRightPvpEnemyItem slots as enemy actions are dequeued from
 * the scene data. MainUIQuickChatPanel lets the player pick a fast-chat entry to send. When quick
 * messages arrive, it spawns a MainUIQuickChatItem at the left or right screen position; the item
 * animates and then destroys itself. Both panels remove their listeners in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Collections;
using Assets.Scripts;
using Assets.Scripts.utils;
using Civil.Const;
using Object = UnityEngine.Object;

/// <summary>
/// 场景信息，战斗开始，包括倒计时，预警信息，战斗结束结果显示
/// </summary>
public class MainUIRightPvePanel : WindowControl
{
    /// <summary>
    /// Countdown length in whole seconds: TimeLimited is divided by 1000 with integer division,
    /// e.g. 90500 gives 90.
    /// </summary>
    private long time;
    /// <summary>
    /// When set, Update returns at once.
    /// </summary>
    private bool isEnd;

    /// <summary>
    /// Number of enemy actions shown so far; taken modulo 5, it picks the slot to fill next.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Enemies left. ShowPVEInfo seeds it, and each TROOP_REMOVE lowers it, never below 0.
    /// </summary>
    private int enemyNum;
    /// <summary>
    /// Running total of box drops reported by RES_DROP.
    /// </summary>
    private int boxDropNum;

    #region PVP 信息界面涉及组件

    private UISprite p1_icon;
    private Clock clock;
    private GameObject pvpForm;


    private GameObject waveForm;
    private GameObject boxIcon;
    private GameObject btnSurrender;
    /// <summary>
    /// Created along with the panel, so Dispose can call it even if the effect was never shown.
    /// </summary>
    private CDTipEffect cdTipEffect = new CDTipEffect();

    private UILabel timerTxt;
    private UILabel lblEnemyNum;
    private UILabel lblBoxNum;

    private MainUIRightPvpEnemyItem[] controls;
    /// <summary>
    /// 当前显示的技能出现
    /// </summary>
    private MainUIRightPvpEnemyItem currentControl;
    #endregion

    public override void Initialize()
    {
        pvpForm = Find("pvpForm") as GameObject;
        p1_icon = Find("p1_icon") as UISprite;
        timerTxt = Find("timer_txt") as UILabel;

        waveForm = Find("waveForm") as GameObject;
        lblEnemyNum = Find("label_enemyNum") as UILabel;
        boxIcon = Find("box_icon") as GameObject;
        lblBoxNum = Find("box_num") as UILabel;
        btnSurrender = Find("button_surrender") as GameObject;

        // The five slots come from objects named EnemyActionItem1 to EnemyActionItem5. Each hides
        // itself in its own Initialize and is then parked at lastVector3 until OnAddEnemySkill
        // moves it.
        controls = new MainUIRightPvpEnemyItem[5];
        for (int i = 0; i < 5; i++)
        {
            controls[i] = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<MainUIRightPvpEnemyItem>(Find("EnemyActionItem" + (i + 1)) as GameObject, string.Empty);
            controls[i].Initialize();
            controls[i].transform.localPosition = lastVector3;
        }

        // currentIndex is still 0 here, so this is slot 0.
        currentControl = controls[currentIndex];
        // ShowBattleInfo starts this clock, FIGHT_OVER and Dispose stop it, and the pause and
        // resume events pause and resume it.
        clock = gameObject.AddComponent<Clock>();
        InitEventListener();

        lblBoxNum.text = "0";
        lblEnemyNum.text = string.Empty;
    }

    private void InitEventListener()
    {
        Messenger.AddListener(GameEvent.UI_BATTLE_START.ToString(), ShowBattleInfo);
        Messenger.AddListener<int>(BattleEvent.FIGHT_OVER.ToString(), ClearBattleInfo);
        Messenger.AddListener(BattleEvent.ADD_ENEMY_CARD.ToString(), OnAddEnemyCard);
        Messenger.AddListener(BattleEvent.ADD_ENEMY_SKILL.ToString(), OnAddEnemySkill);
        Messenger.AddListener(BattleEvent.TROOP_REMOVE.ToString(), OnDeleteTroop);
        // The handler is wrapped in a Callback2. Dispose removes it with a new Callback2 over the
        // same method, which matches because C# delegates with the same target and method compare
        // equal.
        Messenger.AddListener(BattleEvent.RES_DROP.ToString(), new Callback2(OnDropNumber));
        Messenger.AddListener(BattleEvent.FIGHT_PAUSE.ToString(), OnBattlePause);
        Messenger.AddListener(BattleEvent.FIGHT_RESUME.ToString(), OnBattleResume);
    }

    public override void Dispose()
    {
        Messenger.RemoveListener(GameEvent.UI_BATTLE_START.ToString(), ShowBattleInfo);
        Messenger.RemoveListener<int>(BattleEvent.FIGHT_OVER.ToString(), ClearBattleInfo);
        Messenger.RemoveListener(BattleEvent.ADD_ENEMY_CARD.ToString(), OnAddEnemyCard);
        Messenger.RemoveListener(BattleEvent.ADD_ENEMY_SKILL.ToString(), OnAddEnemySkill);
        Messenger.RemoveListener(BattleEvent.TROOP_REMOVE.ToString(), OnDeleteTroop);
        Messenger.RemoveListener(BattleEvent.RES_DROP.ToString(), new Callback2(OnDropNumber));
        Messenger.RemoveListener(BattleEvent.FIGHT_PAUSE.ToString(), OnBattlePause);
        Messenger.RemoveListener(BattleEvent.FIGHT_RESUME.ToString(), OnBattleResume);
        // Besides unsubscribing, the countdown is stopped and the warning effect released.
        clock.StopCount();
        cdTipEffect.Dispose();
    }

    void OnDeleteTroop()
    {
        // Decrement, then clamp, so extra removals stay at 0: 0 becomes -1 and is reset to 0.
        enemyNum--;
        if (enemyNum < 0)
        {
            enemyNum = 0;
        }
        lblEnemyNum.text = string.Empty + enemyNum;
    }

    void OnDropNumber(object type, object num)
    {
        // The drop type is ignored. num must be a boxed int, or the unboxing cast throws.
        boxDropNum += (int)num;
        lblBoxNum.text = boxDropNum + (string.Empty);
    }

    //第一次出现战斗信息界面和战斗开始后出现时显示
    void ShowBattleInfo()
    {
        // Only a positive FightScript shows the info and starts the countdown; otherwise the whole
        // panel is hidden, but the surrender button and SET_BONUSBOX_POS lines below still run.
        if (GlobalData.SceneVo.FightScript > 0)
        {
            time = GlobalData.SceneVo.TimeLimited / 1000;
            if (GlobalData.SceneVo.IsPvPBattle())
            {
                ShowPVPInfo();
            }
            else
            {
                ShowPVEInfo();
            }
            // ShowPVPTimer is the tick callback for both the PvP and the PvE layout.
            clock.CountDown(ShowPVPTimer, time);
        }
        else
        {
            gameObject.SetActive(false);
        }

        // The surrender button shows for every FightScript except 10012; for 10012 it shows only
        // when HasBattleGuide is true.
        btnSurrender.SetActive(GlobalData.SceneVo.FightScript != 10012 || GlobalData.SceneVo.HasBattleGuide);
        // Hands the box icon's transform to SET_BONUSBOX_POS listeners.
        Messenger.Broadcast(BattleEvent.SET_BONUSBOX_POS.ToString(), boxIcon.transform);
    }

    void ShowPVPInfo()
    {
        pvpForm.SetActive(true);
        waveForm.SetActive(false);
        // The enemy general's strategos record; its id becomes the portrait sprite name.
        StrategosData generalData = (StrategosData) DATA.GetItemInFileById("strategos", GlobalData.SceneVo.EnemyGaneralId);
        p1_icon.spriteName = generalData.id.ToString();
    }

    void ShowPVEInfo()
    {
        pvpForm.SetActive(false);
        waveForm.SetActive(true);
        // Enemy count comes from the current battle data and later counts down through
        // OnDeleteTroop.
        enemyNum = GlobalData.SceneVo.CurrentBattleData.enemies;
        lblEnemyNum.text = string.Empty + enemyNum;
    }

    //收到战斗结果出现时显示
    void ClearBattleInfo(int result)
    {
        // The battle result is not used; the only effect is stopping the countdown.
        clock.StopCount();
    }

    //战斗信息倒计时
    void ShowPVPTimer(long val)
    {
        timerTxt.text = GameUtils.GetStringTime((int)val, 2);
        // Green while more than 30 seconds remain, red from 30 down.
        timerTxt.color = val > 30 ? Color.green : Color.red;

        // The warning effect opens only on the tick where exactly 30 seconds remain; its countdown
        // text is refreshed on every tick.
        if (val == 30)
        {
            cdTipEffect.Show(Vector3.zero, 1.8f);
        }
        cdTipEffect.SetCdTime(val);
    }

    void OnBattlePause()
    {
        clock.PauseCount();
    }

    void OnBattleResume()
    {
        clock.ResumeCount();
    }

    void OnAddEnemySkill()
    {
        // With nothing queued, the slots and the index stay unchanged. Otherwise exactly one
        // action is dequeued per call.
        if (GlobalData.SceneVo.EnemyActionVos == null || GlobalData.SceneVo.EnemyActionVos.Count < 1)
        {
            return;
        }
        // Calls 1 to 5 fill slots 0 to 4; call 6 reuses slot 0, call 7 slot 1, and so on.
        currentControl = controls[currentIndex % 5];
        currentControl.SetData(GlobalData.SceneVo.EnemyActionVos.Dequeue());
        currentIndex++;
        // Calls 1 to 5 raise currentIndex to 1 through 5 and take the else branch. There the slot
        // tweens to lastVector3 minus offset times (5 - currentIndex): call 1 lands at x 0, call 2
        // at -45, down to call 5 at -180. From call 6 on, every slot shifts 45 right and the
        // refilled slot is sent back to -180. The newest action therefore always sits at -180,
        // with older ones 45 apart up to x 0.
        if (currentIndex > 5)
        {
            TweenPosition ts = null;
            for (int len = 0; len < 5; len++)
            {
                var vect3 = controls[len].transform.localPosition - offesetVector3;
                ts = TweenPosition.Begin(controls[len].gameObject, 0.2f, vect3);
                ts.method = UITweener.Method.BounceOut;
                ts.AddOnFinished(() =>
                {
                    // The lambda reads the currentControl field when the tween finishes, not when
                    // it was added. All five callbacks put the just-filled slot at lastVector3.
                    currentControl.transform.localPosition = lastVector3;
                });
            }
        }
        else
        {
            var vect3 = lastVector3 - offesetVector3 * (5 - currentIndex);
            var ts = TweenPosition.Begin(currentControl.gameObject, 0.2f, vect3);
            ts.method = UITweener.Method.BounceIn;
        }
    }

    void OnAddEnemyCard()
    {
        // Cards and skills share the same queue and the same display path.
        OnAddEnemySkill();
    }

    protected override void Update()
    {
        if (isEnd)
        {
            return;
        }
        if (GlobalData.SceneVo.FightScript == 10008)
        {
            var offsetTime = (int)DateTime.Now.TimeOfDay.TotalSeconds - GlobalData.PlayerVo.StartFightTime;
        }
    }
    //-180  + 135 -45
    private readonly Vector3 lastVector3=new Vector3(-180, 0);
    private readonly Vector3 offesetVector3=new Vector3(-45, 0);
}

/// <summary>
/// 战斗开始主界面右侧单个敌方技能或卡牌显示组件
/// </summary>
public class MainUIRightPvpEnemyItem : WindowControl
{
    private UISprite qualityIcon;
    private UISprite itemIcon;
    private UISprite[] spriteStars;
    private Vector3 vect3;
    private EnemyActionVO enemyActionVO;
    private Transform transformStar;

    public override void Initialize()
    {
        // The item's own sprite is the quality frame, child "Sprite" is the icon, and star0 to
        // star4 sit under "Stars". The item stays hidden until SetData.
        qualityIcon = transform.GetComponent<UISprite>();
        itemIcon = transform.FindChild("Sprite").GetComponent<UISprite>();
        transformStar = transform.FindChild("Stars");
        gameObject.SetActive(false);
        spriteStars = new UISprite[5];

        for (int len = 0, num = spriteStars.Length; len < num; len++)
        {
            spriteStars[len] = transformStar.Find("star" + len).GetComponent<UISprite>();
        }
        UIEventListener.Get(gameObject).onPress = OnIconPress;
        var vect1 = GameTool.UIWorldToScreenPoint(transform.position);
        // Tooltip anchor for skills: the item's screen point, moved left by 120 scaled by
        // ScreenScaleX and right by half the screen width. It is computed once, from where the
        // item sits when Initialize runs.
        vect3 = new Vector3(vect1.x - 120 * UITool.ScreenScaleX + Screen.width * 0.5f, vect1.y);
    }

    private void OnIconPress(GameObject go, bool isPress)
    {
        if (isPress)
        {
            // Cards show their tooltip without a position, and skills show theirs at vect3; any
            // other action type shows nothing. Releasing the press always closes the battle
            // tooltip.
            switch (enemyActionVO.ActionType)
            {
                case EnemyActionType.Use_Card:
                    ApplicationGlobal.tooltip.TooltipCardInfo(enemyActionVO.cardVO);
                    break;
                case EnemyActionType.Use_Skill:
                    ApplicationGlobal.tooltip.TooltipSkillInfo(enemyActionVO.skillVO, vect3);
                    break;
            }
        }
        else
        {
            ApplicationGlobal.tooltip.CloseBattleTooltip();
        }
    }

    public void SetData(EnemyActionVO vo)
    {
        gameObject.SetActive(true);
        enemyActionVO = vo;
        // Stays 0 for skills; only the card branch reads it.
        var quality = (byte)0;
        switch (vo.ActionType)
        {
            case EnemyActionType.Use_Card:
                SpriteProxy.SetSpriteProxy(qualityIcon, ResPath.BattleAtlasPath + "Battle");
                quality = enemyActionVO.cardVO.CardQuality;
                // Troop cards use the GeneralCard atlas, and every other card type uses
                // ZhaoShenCard.
                var atlasType = enemyActionVO.cardVO.GetCardType() == CardDataType.Troop ? AtlasType.GeneralCard : AtlasType.ZhaoShenCard;
                SpriteProxy.SetSpriteProxy(itemIcon, atlasType);
                itemIcon.spriteName = enemyActionVO.cardVO.FixedData.CardId.ToString();

                qualityIcon.spriteName = GameColorUtils.GetV5FightIconSpriteNameByQuality(quality);
                SetStarsState(enemyActionVO.cardVO.CardStar);
                break;
            case EnemyActionType.Use_Skill:
                SpriteProxy.SetSpriteProxy(qualityIcon, ResPath.BattleAtlasPath + "Battle");
                SpriteProxy.SetSpriteProxy(itemIcon, ResPath.SkillAtlasPath + "Skill");
                itemIcon.spriteName = enemyActionVO.skillVO.IconId.ToString();
                // Skills get a fixed frame sprite and no stars.
                qualityIcon.spriteName = "Battle-box-4";
                SetStarsState(0);
                break;
        }
    }

    void SetStarsState(int starNum)
    {
        for (int len = 0, num = spriteStars.Length; len < num; len++)
        {
            // Up to 5, starNum shows that many of the star sprite, e.g. 3 shows three. Above 5,
            // all slots switch to the other sprite and starNum - 5 are shown, e.g. 7 shows two. 0
            // hides all, and 10 or more shows all five.
            spriteStars[len].spriteName = starNum > 5 ? "icon-zuanshi-d" : "icon-stars-d";
            spriteStars[len].gameObject.SetActive(starNum > 5 ? len < starNum - 5 : len < starNum);
        }
    }
}

/// <summary>
/// 主界面聊天的单条快捷消息显示
/// </summary>
public class MainUIQuickChatItem : WindowControl
{
    private GameObject whole;
    private UISprite icon;
    private UISpriteAnimation spriteAnimation;
    private UILabel label;

    public override void Initialize()
    {
        whole = transform.Find("whole").gameObject;
        icon = whole.transform.Find("Icon").GetComponent<UISprite>();
        label = whole.transform.Find("Label").GetComponent<UILabel>();
        spriteAnimation = icon.GetComponent<UISpriteAnimation>();
    }

    /// <summary>
    /// The fast-chat record for modelId supplies audio, icon and text. Audio plays first, so it is
    /// heard even when the icon data is empty or malformed; in those cases the method returns
    /// before the label is set and before the timed destroy starts.
    /// </summary>
    public void SetData(bool isleft, int modelId)
    {
        var fast_ChatData = ChatVO.GetFastData(modelId);
        if (fast_ChatData.audioId != 0)
        {
            AudioPlayer.instance.PlayAudio(fast_ChatData.audioId.ToString());
        }

        var iconData = fast_ChatData.iconName;
        if (string.IsNullOrEmpty(iconData))
        {
            return;
        }

        var iconName = string.Empty;
        int framePerSecond = 0;
        try
        {
            // iconName is split on ';'. Part 0 is the animation's sprite-name prefix, part 1 must
            // exist, and part 2 is parsed as frames per second. Too few parts or a non-numeric
            // rate lands in the catch.
            var arr1 = iconData.Split(';');
            iconName = arr1[0];

            var arr2 = arr1[1].Split('-');

            framePerSecond = int.Parse(arr1[2]);
        }
        catch (Exception)
        {
            Debug.LogError("iconName wrong in fast_chat table, " + iconData);
            return;
        }

        icon.spriteName = string.Empty; //清空下,否则之前的名称和峰值的名称重合，会闪一下
        spriteAnimation = icon.GetComponent<UISpriteAnimation>();
        spriteAnimation.namePrefix = iconName;
        spriteAnimation.framesPerSecond = framePerSecond;

        label.text = fast_ChatData.content;
        // ShowFace turns right-side bubbles 180 degrees about Y; turning the label again cancels
        // that, so the text is not mirrored.
        if (!isleft)
        {
            label.transform.localEulerAngles = new Vector3(0, 180, 0);
        }

        // The bubble destroys its own GameObject 1.5 seconds after SetData.
        StartCoroutine(PlayAnimation());
    }

    IEnumerator PlayAnimation()
    {
        yield return new WaitForSeconds(1.5f);
        GameObject.Destroy(gameObject);
    }
}

/// <summary>
/// Whether our main building is on the left, plus the two screen positions for the left and right
/// sides.
/// </summary>
public class MainBuildingLocInfo
{
    public bool isLeftInMine;
    public Vector3 leftScreenPos;
    public Vector3 rightScreenPos;
}

/// <summary>
/// 快速聊天面板
/// </summary>
public partial class MainUIQuickChatPanel : WindowControl
{
    /// <summary>
    /// Messenger event names this panel listens on. Payloads arrive as object and are cast in the
    /// handlers: ChatInfoData, bool, Vector2 and Vector2. A bool or Vector2 cast on a payload of
    /// another type throws.
    /// </summary>
    public const string NewMsgEvent = "MainUIQuickChat_NewMsg";
    public const string SetMineInLeft = "MainUIQuickChat_SetMineInLeft";
    public const string SetLeftPos = "MainUIQuickChat_SetLeftPos";
    public const string SetRightPos = "MainUIQuickChat_SetRightPos";

    private GameObject faceBtn;
    private GameObject selectfaceItem;
    private UIGrid selectFaceGrid;
    private GameObject sceneFacePrefab;
    private GameObject selectPanel;                 //气泡表情选择界面
    private bool selectPanelInit;

    /// <summary>
    /// Both sides start at (-1000, -1000), outside the screen, until a position message or
    /// CheckMainBuildingLoc sets them.
    /// </summary>
    private Vector2 leftScreenPos;
    private Vector2 RightScreenPos;
    private bool isMineInLeft;

    private GameObject curLeftItem;
    private GameObject curRightItem;

    public override void Initialize()
    {
        faceBtn = Find("faceBtn") as GameObject;
        faceBtn.SetActive(false);

        selectfaceItem = Find("selectfaceItem") as GameObject;
        sceneFacePrefab = Find("sceneFacePrefab") as GameObject;
        selectFaceGrid = Find("selectFaceGrid") as UIGrid;
        selectPanel = Find("selectPanel") as GameObject;

        UIEventListener.Get(faceBtn).onClick = OnFaceClick;

        leftScreenPos = new Vector2(-1000, -1000);
        RightScreenPos = new Vector2(-1000, -1000);

        Messenger.AddListener<object>(NewMsgEvent, NewMsgCome);
        Messenger.AddListener<object>(SetMineInLeft, SetMineLoc);
        Messenger.AddListener<object>(SetLeftPos, SetLeftScreenPos);
        Messenger.AddListener<object>(SetRightPos, SetRightScreenPos);

        Messenger.AddListener(GameEvent.UI_BATTLE_START.ToString(), PlayAnimation);
    }

    /// <summary>
    /// On battle start the face button appears 200 units below its place and slides up to it over
    /// one second.
    /// </summary>
    void PlayAnimation()
    {
        faceBtn.SetActive(true);
        var pos = faceBtn.transform.localPosition;
        var orgLocation = pos;
        orgLocation.y -= 200;
        faceBtn.transform.localPosition = orgLocation;
        LeanTween.moveLocal(faceBtn, pos, 1);
    }

    /// <summary>
    /// Only quick messages sent during battle become bubbles; isMy chooses the side.
    /// </summary>
    void NewMsgCome(object data)
    {
        var chatData = data as ChatInfoData;
        if (chatData == null)
        {
            return;
        }

        if (!chatData.isQuickMsg)
        {
            return;
        }

        if (!chatData.isInBattle)
        {
            return;
        }

        ShowFace(chatData.isMy, chatData.modelid);
    }

    void SetMineLoc(object data)
    {
        var isLeft = (bool)data;
        isMineInLeft = isLeft;
    }

    void SetLeftScreenPos(object data)
    {
        leftScreenPos = (Vector2)data;
    }

    void SetRightScreenPos(object data)
    {
        RightScreenPos = (Vector2)data;
    }

    public override void Dispose()
    {
        Messenger.RemoveListener<object>(NewMsgEvent, NewMsgCome);
        Messenger.RemoveListener<object>(SetMineInLeft, SetMineLoc);
        Messenger.RemoveListener<object>(SetLeftPos, SetLeftScreenPos);
        Messenger.RemoveListener<object>(SetRightPos, SetRightScreenPos);

        Messenger.RemoveListener(GameEvent.UI_BATTLE_START.ToString(), PlayAnimation);
    }

    void OnFaceClick(GameObject obj)
    {
        // Toggles the picker; the grid is filled only on the first click.
        selectPanel.SetActive(!selectPanel.activeSelf);
        InitSelectPanel();
    }

    /// <summary>
    /// 初始化表情动作框
    /// </summary>
    void InitSelectPanel()
    {
        if (selectPanelInit)
        {
            return;
        }
        selectPanelInit = true;

        // The fast_chat table is cast to Dictionary<int, object>, and only ids strictly between
        // 100 and 1000 become choices, i.e. 101 to 999.
        var fast_chatData = (object)DATA.GetItemsByFilename("fast_chat");
        var dic = (Dictionary<int, object>)fast_chatData;
        var It = dic.GetEnumerator();
        while (It.MoveNext())
        {
            var data = (Fast_chatData)It.Current.Value;
            if (data.id > 100 && data.id < 1000)
            {
                var go = NGUITools.AddChild(selectFaceGrid.gameObject, selectfaceItem);
                go.SetActive(true);
                SetSelectItem(go, data);
            }
        }
    }

    bool isMainBuilding(Puppet puppet)
    {
        if (puppet == null)
        {
            return false;
        }

        if (puppet.VO == null)
        {
            return false;
        }

        if (puppet.VO.BType != BForce.MainBuilding)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 轮询检查是否能找到我方和对方的主基地位置
    /// </summary>
    bool CheckMainBuildingLoc()
    {
        // Returns false and leaves the stored positions alone until both buildings are found. The
        // one with the smaller screen x counts as left, so equal x puts ours on the right.
        var findMine = false;
        var findEnemy = false;

        var mineloc = Vector2.zero;
        var enemyLoc = Vector2.zero;

        FindMainBuildingLoc(out findMine, out findEnemy, out mineloc, out enemyLoc);

        if (findMine == false)
        {
            return false;
        }

        if (findEnemy == false)
        {
            return false;
        }

        if (mineloc.x < enemyLoc.x)
        {
            isMineInLeft = true;
            leftScreenPos = mineloc;
            RightScreenPos = enemyLoc;
        }
        else
        {
            isMineInLeft = false;
            RightScreenPos = mineloc;
            leftScreenPos = enemyLoc;
        }

        return true;
    }

    /// <summary>
    /// Where the top of the unit shows on the screen, through the battle camera; false when the
    /// unit has no model or stands behind the camera.
    /// </summary>
    bool GetHeadScreenPos(Puppet puppet, out Vector2 screenPos)
    {
        screenPos = Vector2.zero;
        Camera camera = SceneManager.Instance.SceneCamera;
        if (puppet.Viewer == null || camera == null)
        {
            return false;
        }
        // The head point is the puppet's Position raised by twice its BodyRadius. A screen z of 0
        // or less means the point is not in front of the camera.
        Vector3 point = camera.WorldToScreenPoint(puppet.Position + Vector3.up * puppet.BodyRadius() * 2);
        screenPos = new Vector2(point.x, point.y);
        return point.z > 0;
    }

    void FindMainBuildingLoc(out bool findMine, out bool findEnemy, out Vector2 mineLoc, out Vector2 enemyLoc)
    {
        findMine = false;
        findEnemy = false;
        mineLoc = Vector2.zero;
        enemyLoc = Vector2.zero;

        if (SceneManager.Instance == null)
        {
            return;
        }

        var list = SceneManager.Instance.DO;
        var screenPos = Vector2.zero;
        for (int i = 0; i < list.Count; i++)
        {
            var obj = list[i];
            //is main building?
            if (!isMainBuilding(obj))
            {
                continue;
            }

            //could compute the position?
            var ret = GetHeadScreenPos(obj, out screenPos);
            if (ret == false)
            {
                continue;
            }

            // If several buildings qualify for one side, the last one in list order wins. Any
            // force other than Mine counts as the enemy's.
            if (obj.VO.BelongForce == Force.Mine)
            {
                findMine = true;
                mineLoc = screenPos;
            }
            else
            {
                findEnemy = true;
                enemyLoc = screenPos;
            }
        }
    }

    public void ShowFace(bool isMIne, int modelId)
    {
        // The bubble goes left when isMIne equals isMineInLeft and right otherwise. Right-side
        // bubbles are turned 180 degrees about Y. Each side holds one bubble, and a new one
        // replaces the old through SetLeftItem or SetRightItem.
        var go = NGUITools.AddChild(this.gameObject, sceneFacePrefab);
        go.SetActive(true);
        var screenPoint = Vector3.zero;
        if (isMIne)
        {
            if (isMineInLeft)
            {
                screenPoint = new Vector3(leftScreenPos.x, leftScreenPos.y, 0);
                SetSceneFace(true, go, modelId);
                SetLeftItem(go);
            }
            else
            {
                screenPoint = new Vector3(RightScreenPos.x, RightScreenPos.y, 0);
                go.transform.localEulerAngles = new Vector3(0, 180, 0);
                SetSceneFace(false, go, modelId);
                SetRightItem(go);
            }
        }
        else
        {
            if (isMineInLeft)
            {
                screenPoint = new Vector3(RightScreenPos.x, RightScreenPos.y, 0);
                go.transform.localEulerAngles = new Vector3(0, 180, 0);
                SetSceneFace(false, go, modelId);
                SetRightItem(go);
            }
            else
            {
                screenPoint = new Vector3(leftScreenPos.x, leftScreenPos.y, 0);
                SetSceneFace(true, go, modelId);
                SetLeftItem(go);
            }
        }
        //设置局部坐标，一定要注意，不然无法正常显示
        var EffectPos = ApplicationGlobal.MainUICamera.ScreenToWorldPoint(screenPoint);
        // The screen point goes through MainUICamera to world space and then into this panel's
        // local space. z is zeroed so the bubble lies in the panel's plane.
        var localPostion = transform.InverseTransformPoint(EffectPos);
        localPostion.z = 0;
        go.transform.localPosition = localPostion;
    }

    void SetLeftItem(GameObject obj)
    {
        // A bubble that has already destroyed itself compares equal to null under Unity's
        // overloaded equality, so it is not destroyed twice.
        if (curLeftItem != null)
        {
            GameObject.Destroy(curLeftItem);
        }

        curLeftItem = obj;
    }

    void SetRightItem(GameObject obj)
    {
        if (curRightItem != null)
        {
            GameObject.Destroy(curRightItem);
        }

        curRightItem = obj;
    }

    void SetSceneFace(bool left, GameObject obj, int modelId)
    {
        var mainUIQuickChatItem = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<MainUIQuickChatItem>(obj, string.Empty);
        mainUIQuickChatItem.Initialize();
        mainUIQuickChatItem.SetData(left, modelId);
    }

    void OnSelectItemClick(GameObject obj)
    {
        // The item name holds its table id (set in SetSelectItem), so a non-numeric name makes
        // int.Parse throw. Sending closes the picker and shows the button again.
        int modelId = int.Parse(obj.name);
        faceBtn.SetActive(true);
        selectPanel.SetActive(false);

        ChatModel.Instance.CG_SEND_FAST_CHAT(modelId);
    }

    void SetSelectItem(GameObject obj, Fast_chatData data)
    {
        obj.name = data.id + (string.Empty);
        UIEventListener.Get(obj).onClick = OnSelectItemClick;
        var sprite = obj.GetComponent<UISprite>();
        var iconData = data.iconName;
        if (string.IsNullOrEmpty(iconData))
        {
            return;
        }

        var spriteName = string.Empty;
        try
        {
            var arr1 = iconData.Split(';');
            var iconName = arr1[0];
            var arr2 = arr1[1].Split('-');
            // The grid sprite is the icon prefix plus the part of field 1 before '-', e.g.
            // "face;1-8;10" gives "face1". A parse failure is logged, but the sprite name is still
            // assigned below.
            spriteName = iconName + arr2[0];
        }
        catch (Exception)
        {
            Debug.LogError("iconName wrong in fast_chat table, " + iconData);
        }
        sprite.spriteName = spriteName;
    }
}
