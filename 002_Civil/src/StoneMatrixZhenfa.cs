/*
 * Runs a window of 18 rune slots in three groups of 3, 6 and 9, and a right-hand list of the stat
 * bonuses from the filled slots. All slot state lives in one flat list: indices 0–2 are the first
 * group, 3–8 the second and 9–17 the third. Network messages use a group number plus a zero-based
 * position inside that group, and Put, Hide, xieZai and the SetX methods turn that pair into a
 * flat index by adding 0, 3 or 9. Equip requests come through the static ZhuangBei, and unequip
 * requests come from clicking a filled slot; both are queued before sending. GC_LAW_EQUIP pairs
 * each reply with the oldest queued request, updates the slot and the data manager, and rebuilds
 * the right-hand list. Opening the window first sets each slot's lock from the player's level,
 * then overlays the server's per-slot data.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class StoneMatrixZhenfa : WindowBase
{
    /// <summary>
    /// The group sizes add up to 18, the same literal used by ShowLockState, InitGameList and
    /// GetNextIndex. The flat offsets are 0 for the first group, JingHuaCount (3) for the second,
    /// and JingHuaCount + FuwenCount (9) for the third.
    /// </summary>
    public const int JingHuaCount = 3;
    public const int FuwenCount = 6;
    public const int YinjiCount = 9;

    //AttributeMountPanel下的Mount
    protected GameObject gObjAttributeMount;
    //AttributePref
    protected GameObject gObjAttributePref;
    //MountPanel下的effect
    private GameObject effectMountPanel;
    //天赋数值改变效果
    protected GameObject valueChange;

    //净化草栏位1    
    protected UISprite btnSpriteJingHuaCao1;
    //净化草栏位2    
    protected UISprite btnSpriteJingHuaCao2;
    //净化草栏位3    
    protected UISprite btnSpriteJingHuaCao3;

    //符文栏位1  
    protected UISprite btnSpriteFuWen1;
    //符文栏位2    
    protected UISprite btnSpriteFuWen2;
    //符文栏位3    
    protected UISprite btnSpriteFuWen3;
    //符文栏位4    
    protected UISprite btnSpriteFuWen4;
    //符文栏位5    
    protected UISprite btnSpriteFuWen5;
    //符文栏位6    
    protected UISprite btnSpriteFuWen6;

    //璎纪栏位1    
    protected UISprite btnSpriteYinJi1;
    //璎纪栏位2    
    protected UISprite btnSpriteYinJi2;
    //璎纪栏位3    
    protected UISprite btnSpriteYinJi3;
    //璎纪栏位4    
    protected UISprite btnSpriteYinJi4;
    //璎纪栏位5    
    protected UISprite btnSpriteYinJi5;
    //璎纪栏位6   
    protected UISprite btnSpriteYinJi6;
    //璎纪栏位7    
    protected UISprite btnSpriteYinJi7;
    //璎纪栏位8    
    protected UISprite btnSpriteYinJi8;
    //璎纪栏位9    
    protected UISprite btnSpriteYinJi9;

    //清除所有    
    protected UISprite btnSpriteQingChu;
    //一键合成    
    protected UISprite btnSpriteZhengfaHecheng;
    //一键分解    
    protected UISprite btnSpriteZhenfaFenjie;
    //图鉴    
    protected UISprite btnSpriteZhengfaTujian;

    /// <summary>
    /// Filled in Initialize in the same order as the numbered sprite fields. InitEffect and
    /// InitGameList parent objects to these sprites, so both must run after the arrays are filled.
    /// </summary>
    private UISprite[] jingHuaSprites;
    private UISprite[] fuWenSprites;
    private UISprite[] yinJiSprites;

    protected UILabel localLabelZhenfashuxing;
    protected UILabel localLabeZhenfaHecheng;
    protected UILabel localLabelZhenfaFenjie;
    protected UILabel localLabelTuJian;

    private UIScrollView scrollview;

    /// <summary>
    /// Holds one inlay effect per slot, appended group by group, so an item's index equals the
    /// slot's flat index. Put relies on this when it indexes the list with realIndex.
    /// </summary>
    private List<UnityEngine.GameObject> effectZFInlays = new List<GameObject>();

    //符文材料区模块
    private StoneMatrixPanel matrixmodule;

    /// <summary>
    /// Static so the static ZhuangBei can check it without a window reference. Tween sets it for
    /// the length of a row animation so equips are ignored meanwhile, and Show clears it in case
    /// the window closed mid-tween.
    /// </summary>
    public static bool isTweening = false;
    //last operation
    private C2064_CG_LAW_EQUIP_1003 lastOperation;
    //requests still waiting for their reply, in send order
    private Queue<C2064_CG_LAW_EQUIP_1003> pendingOperations = new Queue<C2064_CG_LAW_EQUIP_1003>();
    private GameObject effectZFInlay;
    /// <summary>
    /// Guards InitEffect so the effects are built once, whether the delayed coroutine or an early
    /// Put reaches it first.
    /// </summary>
    private bool effect_init = false;
    //这是当右边的3个列表的变化的时候，右侧的差异显示
    private List<StoneMatrixDescription> preList = new List<StoneMatrixDescription>();
    //declare game list
    //18个游戏条目
    private List<StoneMatrixEntity> gameList = new List<StoneMatrixEntity>();
    //每次新装备一颗石头 新增一条
    private List<GameObject> attriDescs = new List<GameObject>();

    /// <summary>
    /// Binds child nodes by fixed hierarchy paths, so renaming a node in the prefab breaks the
    /// matching Find. The order of steps matters: the sprite arrays must exist before InitGameList
    /// mounts slot entities on them.
    /// </summary>
    protected override void Initialize()
    {
        Transform Panel = trans.Find("Panel");
        btnSpriteJingHuaCao1 = Panel.Find("Caos/BtnSprite_jinghuacao1").GetComponent<UISprite>();
        btnSpriteJingHuaCao2 = Panel.Find("Caos/BtnSprite_jinghuacao2").GetComponent<UISprite>();
        btnSpriteJingHuaCao3 = Panel.Find("Caos/BtnSprite_jinghuacao3").GetComponent<UISprite>();

        btnSpriteFuWen1 = Panel.Find("Caos/BtnSprite_fuwen1").GetComponent<UISprite>();
        btnSpriteFuWen2 = Panel.Find("Caos/BtnSprite_fuwen2").GetComponent<UISprite>();
        btnSpriteFuWen3 = Panel.Find("Caos/BtnSprite_fuwen3").GetComponent<UISprite>();
        btnSpriteFuWen4 = Panel.Find("Caos/BtnSprite_fuwen4").GetComponent<UISprite>();
        btnSpriteFuWen5 = Panel.Find("Caos/BtnSprite_fuwen5").GetComponent<UISprite>();
        btnSpriteFuWen6 = Panel.Find("Caos/BtnSprite_fuwen6").GetComponent<UISprite>();

        btnSpriteYinJi1 = Panel.Find("Caos/BtnSprite_yinji1").GetComponent<UISprite>();
        btnSpriteYinJi2 = Panel.Find("Caos/BtnSprite_yinji2").GetComponent<UISprite>();
        btnSpriteYinJi3 = Panel.Find("Caos/BtnSprite_yinji3").GetComponent<UISprite>();
        btnSpriteYinJi4 = Panel.Find("Caos/BtnSprite_yinji4").GetComponent<UISprite>();
        btnSpriteYinJi5 = Panel.Find("Caos/BtnSprite_yinji5").GetComponent<UISprite>();
        btnSpriteYinJi6 = Panel.Find("Caos/BtnSprite_yinji6").GetComponent<UISprite>();
        btnSpriteYinJi7 = Panel.Find("Caos/BtnSprite_yinji7").GetComponent<UISprite>();
        btnSpriteYinJi8 = Panel.Find("Caos/BtnSprite_yinji8").GetComponent<UISprite>();
        btnSpriteYinJi9 = Panel.Find("Caos/BtnSprite_yinji9").GetComponent<UISprite>();

        btnSpriteQingChu = Panel.Find("BtnSprite_qingchu").GetComponent<UISprite>();
        // Looked up from the window root rather than from Panel, so EffectPanel is a direct child
        // of the window.
        effectMountPanel = transform.Find("EffectPanel").gameObject;

        localLabelZhenfashuxing = Panel.Find("Right/TOP/LocalLabel_zhenfashuxing").GetComponent<UILabel>();
        gObjAttributeMount = Panel.Find("Right/TOP/GObj_AttributeMountPanel/Mount").gameObject;
        gObjAttributePref = Panel.Find("Right/TOP/GObj_AttributePref").gameObject;
        btnSpriteZhengfaHecheng = Panel.Find("Right/Btn/BtnSprite_ZhengfaHecheng").GetComponent<UISprite>();
        btnSpriteZhenfaFenjie = Panel.Find("Right/Btn/BtnSprite_ZhenfaFenjie").GetComponent<UISprite>();
        btnSpriteZhengfaTujian = Panel.Find("Right/Btn/BtnSprite_ZhengfaTujian").GetComponent<UISprite>();

        localLabeZhenfaHecheng = Panel.Find("Right/Btn/LocalLabel_ZhenfaHecheng").GetComponent<UILabel>();
        localLabelZhenfaFenjie = Panel.Find("Right/Btn/LocalLabel_ZhenfaFenjie").GetComponent<UILabel>();
        localLabelTuJian = Panel.Find("Right/Btn/LocalLabel_tujian").GetComponent<UILabel>();

        // Button and header captions come from localisation keys, not from the prefab.
        localLabelZhenfashuxing.text = LS.Str("stonematrix_zhenfashuxing");
        localLabeZhenfaHecheng.text = LS.Str("stonematrix_ZhenfaHecheng");
        localLabelZhenfaFenjie.text = LS.Str("stonematrix_fenjie");
        localLabelTuJian.text = LS.Str("stonematrix_tujian");

        // The scroll view sits on the parent of the Mount node that holds the attribute rows, and
        // SetRightItem resets it after each relayout.
        scrollview = Panel.Find("Right/TOP/GObj_AttributeMountPanel").GetComponent<UIScrollView>();
        valueChange = Panel.Find("Right/TOP/Label_valueChange").gameObject;

        // Each slot button has its own handler that passes a fixed group and position to xieZai.
        UIEventListener.Get(btnSpriteJingHuaCao1.gameObject).onClick = OnBtnSprite_jinghuacao1Click;
        UIEventListener.Get(btnSpriteJingHuaCao2.gameObject).onClick = OnBtnSprite_jinghuacao2Click;
        UIEventListener.Get(btnSpriteJingHuaCao3.gameObject).onClick = OnBtnSprite_jinghuacao3Click;

        UIEventListener.Get(btnSpriteFuWen1.gameObject).onClick = OnBtnSprite_fuwen1Click;
        UIEventListener.Get(btnSpriteFuWen2.gameObject).onClick = OnBtnSprite_fuwen2Click;
        UIEventListener.Get(btnSpriteFuWen3.gameObject).onClick = OnBtnSprite_fuwen3Click;
        UIEventListener.Get(btnSpriteFuWen4.gameObject).onClick = OnBtnSprite_fuwen4Click;
        UIEventListener.Get(btnSpriteFuWen5.gameObject).onClick = OnBtnSprite_fuwen5Click;
        UIEventListener.Get(btnSpriteFuWen6.gameObject).onClick = OnBtnSprite_fuwen6Click;

        UIEventListener.Get(btnSpriteYinJi1.gameObject).onClick = OnBtnSprite_yinji1Click;
        UIEventListener.Get(btnSpriteYinJi2.gameObject).onClick = OnBtnSprite_yinji2Click;
        UIEventListener.Get(btnSpriteYinJi3.gameObject).onClick = OnBtnSprite_yinji3Click;
        UIEventListener.Get(btnSpriteYinJi4.gameObject).onClick = OnBtnSprite_yinji4Click;
        UIEventListener.Get(btnSpriteYinJi5.gameObject).onClick = OnBtnSprite_yinji5Click;
        UIEventListener.Get(btnSpriteYinJi6.gameObject).onClick = OnBtnSprite_yinji6Click;
        UIEventListener.Get(btnSpriteYinJi7.gameObject).onClick = OnBtnSprite_yinji7Click;
        UIEventListener.Get(btnSpriteYinJi8.gameObject).onClick = OnBtnSprite_yinji8Click;
        UIEventListener.Get(btnSpriteYinJi9.gameObject).onClick = OnBtnSprite_yinji9Click;

        UIEventListener.Get(btnSpriteQingChu.gameObject).onClick = OnBtnSprite_qingchuClick;

        UIEventListener.Get(btnSpriteZhengfaHecheng.gameObject).onClick = OnBtnSprite_ZhengfaHechengClick;
        UIEventListener.Get(btnSpriteZhenfaFenjie.gameObject).onClick = OnBtnSprite_ZhenfaFenjieClick;
        UIEventListener.Get(btnSpriteZhengfaTujian.gameObject).onClick = OnBtnSprite_ZhengfaTujianClick;

        // Collects the numbered sprites into arrays so that group loops can use a zero-based
        // index; array index i is slot i+1 in the prefab names.
        jingHuaSprites = new UISprite[JingHuaCount];
        jingHuaSprites[0] = btnSpriteJingHuaCao1;
        jingHuaSprites[1] = btnSpriteJingHuaCao2;
        jingHuaSprites[2] = btnSpriteJingHuaCao3;

        fuWenSprites = new UISprite[FuwenCount];
        fuWenSprites[0] = btnSpriteFuWen1;
        fuWenSprites[1] = btnSpriteFuWen2;
        fuWenSprites[2] = btnSpriteFuWen3;
        fuWenSprites[3] = btnSpriteFuWen4;
        fuWenSprites[4] = btnSpriteFuWen5;
        fuWenSprites[5] = btnSpriteFuWen6;

        yinJiSprites = new UISprite[YinjiCount];
        yinJiSprites[0] = btnSpriteYinJi1;
        yinJiSprites[1] = btnSpriteYinJi2;
        yinJiSprites[2] = btnSpriteYinJi3;
        yinJiSprites[3] = btnSpriteYinJi4;
        yinJiSprites[4] = btnSpriteYinJi5;
        yinJiSprites[5] = btnSpriteYinJi6;
        yinJiSprites[6] = btnSpriteYinJi7;
        yinJiSprites[7] = btnSpriteYinJi8;
        yinJiSprites[8] = btnSpriteYinJi9;

        // preList starts empty, so the first SetRightItem call only records the current attributes
        // and computes no deltas.
        preList = new List<StoneMatrixDescription>();
        InitGameList();

        // Effect creation is put off by one frame through a coroutine; Put also calls InitEffect
        // in case a reply arrives first.
        StartCoroutine(StartInitEffect());
        // The rune panel window is looked up once here, so it must already be open when this
        // window initializes; the three right-hand buttons call into it.
        SetMatrixModule();

        // Registers the reply handlers for the clear and equip messages. Dispose removes the same
        // key and handler pairs, so both sides must change together.
        Messenger.AddListenerProtocol(20641012.ToString(), GC_LAW_CLEAR_EQUIP);
        Messenger.AddListenerProtocol(20641004.ToString(), GC_LAW_EQUIP);
    }
    //清除协议监听
    protected override void Dispose()
    {
        Messenger.RemoveListenerProtocol(20641012.ToString(), GC_LAW_CLEAR_EQUIP);
        Messenger.RemoveListenerProtocol(20641004.ToString(), GC_LAW_EQUIP);
    }

    /// <summary>
    /// Rebuilds the view every time the window is shown, not just on first open.
    /// </summary>
    protected override void Show()
    {
        base.Show();
        isTweening = false;
        // Level-based locks are applied first; RefreshData then overrides each slot from server
        // data, including locking positions the server did not send.
        ShowLockState();
        RefreshData();

        // Asks the model for fresh system data; the slots here come from whatever
        // GlobalData.StoneDataMng already holds.
        StoneMatrixModel.Instance.CG_LAW_SYSTEM();
    }

    /// <summary>
    /// Opens the window and passes the given rune panel as its argument.
    /// </summary>
    public static void ShowPanel(StoneMatrixPanel matrixPanel)
    {
        WindowStack.Instance.OpenWindow(WindowResId.StoneMatrixZhenfaPanel, matrixPanel, false);
    }
    /// <summary>
    /// Static entry points look up the open window and do nothing if it is not open.
    /// </summary>
    public static void ClosePanel()
    {
        StoneMatrixZhenfa stoneMatrixZhenfa = WindowStack.Instance.GetWindow(WindowResId.StoneMatrixZhenfaPanel) as StoneMatrixZhenfa;
        if (stoneMatrixZhenfa == null) {
            return;
        }
        stoneMatrixZhenfa.Close();
    }
    /// <summary>
    /// Static equip entry point. It is dropped silently when the window is closed or a row tween is
    /// running, so a click during the 0.5 s animation has no effect.
    /// </summary>
    public static void ZhuangBei(int type, int modelid)
    {
        StoneMatrixZhenfa stoneMatrixZhenfa = WindowStack.Instance.GetWindow(WindowResId.StoneMatrixZhenfaPanel) as StoneMatrixZhenfa;
        if (stoneMatrixZhenfa == null)
        {
            return;
        }
        if (!isTweening)
        {
            stoneMatrixZhenfa.zhuangBei(type, modelid);
        }
    }

    public static void Refresh()
    {
        StoneMatrixZhenfa stoneMatrixZhenfa = WindowStack.Instance.GetWindow(WindowResId.StoneMatrixZhenfaPanel) as StoneMatrixZhenfa;
        if (stoneMatrixZhenfa == null)
        {
            return;
        }
        stoneMatrixZhenfa.RefreshData();
    }

    /// <summary>
    /// Waits one frame before building the inlay effects.
    /// </summary>
    private IEnumerator StartInitEffect()
    {
        yield return null;
        InitEffect();
    }

    /// <summary>
    /// Equips into the first empty slot of a group. For example, with group 1's first two slots
    /// filled and its third empty, nextIndex is 2 and the request carries rune 1, index 2.
    /// </summary>
    private void zhuangBei(int type, int modelid) {
        // GetNextIndex returns a position relative to the group, or -1 when no slot in that group
        // is empty, so the error tooltip covers both a full group and locked slots.
        int nextIndex = GetNextIndex(type);
        if (nextIndex == -1)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("stonematrix_MeiKongLe"));
            return;
        }
        // lawId is always 0 here; the modelid is what tells the reply handler this was an equip.
        CG_LAW_EQUIP(0, modelid, (byte)type, (byte)nextIndex);
    }

    /// <summary>
    /// Handles a slot click. type and loc are group and position; the flat index is the group base
    /// plus loc, so type 2 with loc 4 gives 9 + 4 = 13.
    /// </summary>
    private void xieZai(int type ,int loc)
    {
        int trueIndex = -1;
        if (type == 0)
        {
            trueIndex = 0;
        }
        else if (type == 1)
        {
            trueIndex = 3;
        }
        else if (type == 2)
        {
            trueIndex = 9;
        }
        trueIndex += loc;
        // A filled slot sends an unequip request: the same equip message with modelId 0, which
        // GC_LAW_EQUIP reads as removal.
        if (IsHas(trueIndex))
        {
            CG_LAW_EQUIP(0, 0, (byte)type, (byte)loc);
        }
        else
        {
            // For a slot that is not filled, a state of 0 shows the level needed to open that flat
            // index. Any other state, such as an open empty slot, does nothing.
            if (GetState(trueIndex) == 0)
            {
                int needlevel = GlobalData.StoneDataMng.OpenLevel(trueIndex);
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.StrFormat("stonematrix_KaiFangDengji", needlevel));
                return;
            }
        }
    }

    /// <summary>
    /// Builds one hidden inlay effect under each slot sprite with a fixed local offset per group.
    /// They are created in flat-index order, which Put depends on when it replays
    /// effectZFInlays[realIndex].
    /// </summary>
    private void InitEffect()
    {
        if (effect_init)
            return;
        effect_init = true;
        for (int i = 0; i < JingHuaCount; i++) {
            GameObject go = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_ZFinlayjinghua", jingHuaSprites[i].transform);
            go.transform.localPosition = new Vector3(-3.32f, -10f);
            go.SetActive(false);
            effectZFInlays.Add(go);
        }
        for (int i = 0; i < FuwenCount; i++)
        {
            GameObject go = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_ZFinlayfuwen", fuWenSprites[i].transform);
            go.transform.localPosition = new Vector3(-1.6f, 1f);
            go.SetActive(false);
            effectZFInlays.Add(go);
        }
        for (int i = 0; i < YinjiCount; i++)
        {
            GameObject go = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_ZFinlayyinji", yinJiSprites[i].transform);
            go.transform.localPosition = new Vector3(-2f, -9f);
            go.SetActive(false);
            effectZFInlays.Add(go);
        }
    }

    /// <summary>
    /// 1011
    /// 卸下法阵法宝(lawId 为0 的时候 清除所有)
    /// </summary>
    /// <param name="lawId"></param>
    public void CG_LAW_CLEAR_EQUIP(int lawId)
    {
        // Only sends the request. The reply handler reports errors but changes no view; after a
        // clear, the view updates through the follow-up CG_LAW_SYSTEM request made by the click
        // handler.
        C2064_CG_LAW_CLEAR_EQUIP_1011 info = new C2064_CG_LAW_CLEAR_EQUIP_1011();
        info.lawId = lawId;
        NetService.Send(info);
    }

    public void ShowLockState()
    {
        // Makes sure all 18 slot entities exist before their lock state is set.
        InitGameList();
        int level = GlobalData.PlayerVo.Level;
        int needLevel = 0;
        // Each flat slot index has its own open level. A value of -1 means there is no
        // requirement; otherwise the slot opens when the player's level is at least the needed
        // level, so needing 30 at level 29 locks it.
        for (int i = 0; i < 18; i++) {
            needLevel = GlobalData.StoneDataMng.OpenLevel(i);
            if (needLevel == -1)
            {
                UnLock(i);
            }
            else
            {
                if (level >= needLevel)
                {
                    UnLock(i);
                }
                else {
                    Lock(i);
                }
            }
        }
    }
    //解锁i位置
    public void UnLock(int loc) {
        // Throws if loc is outside 0–17, since gameList always holds exactly 18 entries.
        gameList[loc].UnLock();
    }
    //锁住i位置
    public void Lock(int loc)
    {
        // Passes the group of the flat index to Lock as 0, 1 or 2. An index outside 0–17 is
        // ignored.
        if (loc >= 0 && loc < 3)
        {
            gameList[loc].Lock(0);
        }
        else if (loc >= 3 && loc < 9)
        {
            gameList[loc].Lock(1);
        }
        else if (loc >= 9 && loc < 18)
        {
            gameList[loc].Lock(2);
        }
    }

    //1011
    private void GC_LAW_CLEAR_EQUIP(object obj)
    {
        // Only non-zero status is acted on, with an error tooltip; success changes nothing here.
        C2064_GC_LAW_CLEAR_EQUIP info = (C2064_GC_LAW_CLEAR_EQUIP)obj; 

        if (info.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(info.status));
            return;
        }
    }

    //declare game list array

    private void InitGameList() {
        // Runs once per window instance; both Initialize and ShowLockState call it, and a
        // non-empty list means the entities already exist.
        if (gameList.Count != 0) {
            return;
        }
        // Fills the list with 18 nulls first, so each group loop can assign by flat offset instead
        // of by append order.
        for (int i = 0; i < 18; i++) { 
            gameList.Add(null);
        }
        //净化草
        for (int i = 0; i < JingHuaCount; i++) {
            // Each slot gets its own instance of the entity prefab with a StoneMatrixEntity added
            // at runtime, mounted on the slot sprite and starting locked under its group code.
            GameObject go = ResourceLoader.Instantiate("UI/StoneMatrix/StoneMatrixStoneEntity");
            go.gameObject.SetActive(true);
            StoneMatrixEntity stoneEntity = go.AddComponent<StoneMatrixEntity>();
            stoneEntity.SetMount(jingHuaSprites[i].transform);
            stoneEntity.Lock(StoneMatrixEntity.JINGHUACAO);

            gameList[i] = stoneEntity;
        }

        //符文
        for (int i = 0; i < FuwenCount; i++)
        {
            GameObject go = ResourceLoader.Instantiate("UI/StoneMatrix/StoneMatrixStoneEntity");
            go.gameObject.SetActive(true);
            StoneMatrixEntity stoneEntity = go.AddComponent<StoneMatrixEntity>();

            stoneEntity.SetMount(fuWenSprites[i].transform);
            stoneEntity.Lock(StoneMatrixEntity.FUWEN);
            gameList[i + JingHuaCount] = stoneEntity;
        }
        //固魄
        for (int i = 0; i < YinjiCount; i++)
        {
            GameObject go = ResourceLoader.Instantiate("UI/StoneMatrix/StoneMatrixStoneEntity");
            go.gameObject.SetActive(true);
            StoneMatrixEntity stoneEntity = go.AddComponent<StoneMatrixEntity>();

            stoneEntity.SetMount(yinJiSprites[i].transform);
            stoneEntity.Lock(StoneMatrixEntity.YINGJI);
            gameList[i + JingHuaCount + FuwenCount] = stoneEntity;
        }
    }

    //i 是条目Id
    public bool IsHas(int index) {
        // Reports whether the slot at this flat index holds an item; the index must be 0–17.
        return gameList[index].State == StoneMatrixEntity.HAD;
    }

    public int GetState(int index) {
        return gameList[index].State;
    }

    //分配其它Ui对象
    private void SetMatrixModule() {
        // Returns null if the rune panel window is not currently open.
        matrixmodule = WindowStack.Instance.GetWindow(WindowResId.StoneMatrixPanel) as StoneMatrixPanel;
    }
    //更新数据
    public void RefreshData()
    {
        // Each entry describes one group, chosen by runeType 0, 1 or 2. Null entries and other
        // types are skipped, and a null or empty array leaves every slot as it was.
        listRune[] test_listRune = GlobalData.StoneDataMng.GetMainInfo();
        if (test_listRune != null && test_listRune.Length > 0) {
            for (int i = 0; i < test_listRune.Length; i++) {
                if (test_listRune[i] == null)
                {
                    continue;
                }
                if (test_listRune[i].runeType == 0)
                {
                    SetJinghua(test_listRune[i]);
                }
                else if (test_listRune[i].runeType == 1)
                {
                    SetFuwen(test_listRune[i]);
                }
                else if (test_listRune[i].runeType == 2)
                {
                    SetYinji(test_listRune[i]);
                }
            }
        }

        // Passes true so the right-hand list is rebuilt without playing change animations.
        SetRightItem(true);
    }

    //上符的时候 做的显示效果
    public void Put(int type , int index , int modelId) {
        // Turns group and position into a flat index, e.g. type 1 with index 2 gives 2 + 3 = 5.
        int realIndex = -1;
        if (type == 0)
        {
            realIndex = index;
        }
        if (type == 1)
        {
            realIndex = index + JingHuaCount;
        }
        if (type == 2)
        {
            realIndex = index + JingHuaCount + FuwenCount;
        }
        //实现创建effect
        gameList[realIndex].ZhenfaGetIn(modelId);
        // Effects may not exist yet if a reply arrives before the delayed coroutine has run.
        InitEffect();
        Messenger.Broadcast("PLAY_MATRIX_EFFECT");
        // Switching the effect off and then on restarts it even if it is still active from an
        // earlier put.
        effectZFInlays[realIndex].SetActive(false);
        effectZFInlays[realIndex].SetActive(true);
    }

    //卸下法阵的时候的显示效果
    public void Hide(int type, int index) {
        // Same group-to-flat mapping as Put; only the slot entity is updated, and no effect is
        // played.
        int realIndex = -1;
        if (type == 0)
        {
            realIndex = index;
        }
        if (type == 1)
        {
            realIndex = index + JingHuaCount;
        }
        if (type == 2)
        {
            realIndex = index + JingHuaCount + FuwenCount;
        }

        gameList[realIndex].ZhenfaGetOut();
    }
    //net
    //净化草
    private void SetJinghua(listRune rune) {
        // The server list decides each position: itemId 0 means open and empty, non-zero shows
        // that item, and positions beyond the list length are locked. For example, a two-entry
        // list with itemIds 0 and 7 leaves slot 0 open, shows item 7 in slot 1 and locks slot 2. A
        // null or empty list locks the whole group.
        if (rune.equipList != null && rune.equipList.Length > 0)
        {
            for (int i = 0; i < JingHuaCount; i++)
            {
                if (i < rune.equipList.Length)
                {
                    int modelid = rune.equipList[i].itemId;
                    if (modelid == 0)
                    {
                        gameList[i].UnLock();
                    }
                    else {
                        gameList[i].ZhenfaGetIn(modelid);
                    }
                }
                else
                {
                    gameList[i].Lock(StoneMatrixEntity.JINGHUACAO);
                }
            }
        }
        else {
            for (int i = 0; i < JingHuaCount; i++)
            {
                gameList[i].Lock(StoneMatrixEntity.JINGHUACAO);
            }
        }
    }
    //符文
    private void SetFuwen(listRune rune) {
        // Same rules as SetJinghua, shifted by the group's flat offset of 3.
        int realIndex = JingHuaCount;
        if (rune.equipList != null && rune.equipList.Length > 0)
        {
            for (int i = 0; i < FuwenCount; i++)
            {
                if (i < rune.equipList.Length)
                {
                    int modelid = rune.equipList[i].itemId;
                    if (modelid == 0)
                    {
                        gameList[i + realIndex].UnLock();
                    }
                    else
                    {
                        gameList[i + realIndex].ZhenfaGetIn(modelid);
                    }
                }
                else
                {
                    gameList[i + realIndex].Lock(StoneMatrixEntity.FUWEN);
                }
            }
        }
        else
        {
            for (int i = 0; i < FuwenCount; i++)
            {
                gameList[i + realIndex].Lock(StoneMatrixEntity.FUWEN);
            }
        }
    }
    //固魄
    private void SetYinji(listRune rune) {
        // Same rules again, with a flat offset of 9 for the third group.
        int realIndex = JingHuaCount + FuwenCount;
        if (rune.equipList != null && rune.equipList.Length > 0)
        {
            for (int i = 0; i < YinjiCount; i++)
            {
                if (i < rune.equipList.Length)
                {
                    int modelid = rune.equipList[i].itemId;
                    if (modelid == 0)
                    {
                        gameList[i + realIndex].UnLock();
                    }
                    else
                    {
                        gameList[i + realIndex].ZhenfaGetIn(modelid);
                    }
                }
                else
                {
                    gameList[i + realIndex].Lock(StoneMatrixEntity.YINGJI);
                }
            }
        }
        else
        {
            for (int i = 0; i < YinjiCount; i++)
            {
                gameList[i + realIndex].Lock(StoneMatrixEntity.YINGJI);
            }
        }
    }

    /// <summary>
    /// Linear search by Name; returns the first matching index or -1.
    /// </summary>
    private int ContainsValue(List<StoneMatrixDescription> desList, string name) {
        for (int i = 0; i < desList.Count; i++) {
            if (desList[i].Name == name) {
                return i;
            }
        }
        return -1;
    }

    //计算右侧的显示

    public void SetRightItem(bool isRefresh = false) {
        //销毁i 然后创建 i+1 然后把1 到 i+1 往下移动 
        List<StoneMatrixDescription> realList = new List<StoneMatrixDescription>();
        // Builds realList, one entry per distinct attribute name from the filled slots, and
        // compares it with preList to find increases. It then moves the latest change to the top,
        // drops rows for ids that are gone, adds or reuses rows, optionally animates them, and
        // lays rows out 30 units apart.
        Law_stone_attrData tempData = new Law_stone_attrData();
        int tempIndex = -1;
        int presitionTempIndex = -1;
        bool isShowValueChange = false;
        //处理当前的3个列表
        for (int i = 0; i < gameList.Count; i++) {
            // Only filled slots contribute, scanned in flat order 0–17.
            StoneMatrixEntity stoneMatrixEntity = gameList[i];
            if (stoneMatrixEntity.State != StoneMatrixEntity.HAD)
            {
                continue;
            }
            //获得数据
            StoneMatrixDescription desEntity = new StoneMatrixDescription();
            int itemId = stoneMatrixEntity.ItemModelId;
            desEntity.id = itemId;
            tempData = GlobalData.StoneDataMng.GetData(itemId);
            desEntity.Name = tempData.name;
            desEntity.attrType = tempData.attrType;
            // The attributes string needs at least three '_'-separated parts: attribute type,
            // value type, then the numeric value.
            string[] strArray = tempData.attributes.Split('_');
            string attriType = strArray[0];
            string valueType = strArray[1];
            string valueStr = strArray[2];

            // InvariantCulture parses '.' as the decimal point whatever the device locale is.
            desEntity.value = float.Parse(valueStr, System.Globalization.CultureInfo.InvariantCulture);
            desEntity.isPercent = StoneMatrixBagItem.IsPercent( valueType,  attriType);
            desEntity.isChange = true;
            // Entries merge by Name, so two slots whose data share a name become one row with
            // summed values that keeps the id of the first slot found, e.g. 0.05 and 0.03 give one
            // row of 0.08.
            tempIndex = ContainsValue(realList, desEntity.Name);
            if (tempIndex == -1)
            {
                realList.Add(desEntity);
            }
            else {
                //相同属性 则需要相加 裁决下
                realList[tempIndex].value += desEntity.value;
            }
        }

        // With no previous snapshot, every entry is copied and keeps isChange true.
        // presitionTempIndex stays -1, so nothing is reordered.
        if (preList != null && preList.Count == 0)
        {
            for (int i = 0; i < realList.Count; i++)
            {
                StoneMatrixDescription realEntity = realList[i];
                preList.Add(realEntity);
            }
        }
        else {
            // Each current entry is matched to the first previous entry with the same attrType. If
            // the value did not grow, isChange is cleared; if it grew, the delta label is set.
            // Since every growth overwrites the label, the last increased entry decides the text.
            // The popup flag is set only for a growth at a position other than 0.
            for (int i = 0; i < realList.Count; i++) { 
                StoneMatrixDescription realEntity = realList[i];
                bool hasSame = false;
                for (int j = 0; j < preList.Count; j++) {
                    StoneMatrixDescription preEntity = preList[j];
                    //找到则 改 不一样的值
                    if (preEntity.attrType == realEntity.attrType)
                    {
                        // An equal or lower value counts as unchanged, so removing a stone never
                        // flags a row.
                        if (preEntity.value >= realEntity.value)
                        {
                            realEntity.isChange = false;
                        }
                        else
                        {
                            SetChangeValue(realEntity.value - preEntity.value, realEntity.isPercent);
                            if (i != 0)
                            {
                                isShowValueChange = true;
                            }
                        }
                        hasSame = true;
                        break;
                    }
                    // Reached for each previous entry that does not match; entries with no match
                    // at all keep isChange true.
                    realEntity.isChange = true;
                }
                // Ends up holding the last changed position, which is the entry moved to the top
                // below.
                if (realEntity.isChange)
                {
                    presitionTempIndex = i;
                }
                if (hasSame == false)
                {
                    isShowValueChange = false;
                }
            }
        }

        // The changed entry goes to index 0 so it is handled first in the render loop.
        if (presitionTempIndex != -1)
        {
            StoneMatrixDescription temp = realList[presitionTempIndex];
            realList.RemoveAt(presitionTempIndex);
            realList.Insert(0, temp);
        }
        //处理不存在的，并且删除
        for (int i = attriDescs.Count - 1; i >= 0; i--) {
            // Walks backwards so RemoveAt does not shift rows that are still to be checked. A row
            // is kept only if its data id is still in realList.
            StoneMatrixzhenfaItem stoneMatrixzhenfaItem = attriDescs[i].GetComponent<StoneMatrixzhenfaItem>();
            bool isHad = false;
            foreach (StoneMatrixDescription des in realList)
            {
                if (des.id == stoneMatrixzhenfaItem.data.id)
                {
                    isHad = true;
                    break;
                }
            }
            if (isHad == false)
            {
                GameObject.Destroy(attriDescs[i]);
                attriDescs.RemoveAt(i);
            }
        }

        // preList is refilled below with this call's entries, so the next call compares against
        // what is shown now.
        preList.Clear();
        //把右边需要显示的表信息 渲染
        for (int i = 0; i < realList.Count; i++) {
            //是否已经有了该条目
            bool isRepeat = false;
            // Rows are matched by the data id, which for a merged entry is the first contributing
            // slot's item.
            foreach (GameObject obj in attriDescs)
            {
                StoneMatrixzhenfaItem stoneMatrixzhenfaItem = obj.GetComponent<StoneMatrixzhenfaItem>();
                if (realList[i].id == stoneMatrixzhenfaItem.data.id)
                {
                    isRepeat = true;
                    break;
                }
            }
            GameObject temp = null;
            if (isRepeat == false)
            {
                // New rows are inserted at the front of attriDescs, which is the top of the list
                // after layout.
                temp = NGUITools.AddChild(gObjAttributeMount, gObjAttributePref);
                temp.SetActive(true);
                attriDescs.Insert(0, temp);
            }
            else {
                temp = GetAttriDescsObj(realList[i].id);
            }
            // The row receives this entry's data through a StoneMatrixzhenfaItem component.
            StoneMatrixzhenfaItem data = temp.AddComponent<StoneMatrixzhenfaItem>();
            data.data = realList[i];
            //播放动画
            if (data.data.isChange && !isRefresh)
            {
                // Animations play only for changed entries and never on a refresh. A row that
                // already existed is also tweened up to the top.
                if (isRepeat)
                {
                    StartCoroutine(Tween(GetAttriDescsIndex(realList[i].id)));
                }
                data.PlayEffect();
                if (isShowValueChange) {
                    PlayValueChangeEffect();
                }
            }
            preList.Add(realList[i]);
        }
        //调整位置
        for (int i = 0; i < attriDescs.Count; i++)
        {
            // Row i is placed at y = -30·i, so index 0 is at the top and the third row sits at
            // -60.
            GameObject data = attriDescs[i];
            data.transform.localPosition = new Vector3(0, 0 - i * 30, 0);
        }

        // Resets the scroll view after the rows change so it fits the new content.
        scrollview.ResetPosition();
    }

    //描述区域的更新
    private IEnumerator Tween(int index) {
        // Blocks ZhuangBei until the reorder finishes, 0.5 s later.
        isTweening = true;
        if (attriDescs != null && attriDescs.Count > 0) { 
            Vector3 initPos = attriDescs[0].transform.localPosition;
            for (int i = 0; i < attriDescs.Count; i++) { 
                if (i < index)
                {
                    //开始tween
                    Vector3 endPos = attriDescs[i + 1].transform.localPosition;
                    // Each row above the target slides into the next row's position, while the
                    // target slides to the position of row 0. For index 2, row 0 moves to row 1's
                    // spot, row 1 to row 2's, and row 2 to the top.
                    TweenPosition.Begin(attriDescs[i], 0.5f, endPos);
                }
            }
            // Requires index to be within attriDescs.
            TweenPosition.Begin(attriDescs[index], 0.5f, initPos);
        }

        // The row is kept by reference so it can be found again after the wait.
        GameObject lastObj = attriDescs[index];
        yield return new WaitForSeconds(0.5f);  //delay
        // The row is looked up again, since the list may have changed during the wait.
        int curIndex = attriDescs.IndexOf(lastObj);
        if (curIndex != -1)
        {
            attriDescs.RemoveAt(curIndex);
            attriDescs.Insert(0, lastObj);
        }

        isTweening = false;
    }

    /// <summary>
    /// Returns the first row whose data id matches, or null.
    /// </summary>
    private GameObject GetAttriDescsObj(int id) {
        foreach (GameObject obj in attriDescs) {
            StoneMatrixzhenfaItem temp = obj.GetComponent<StoneMatrixzhenfaItem>();
            if (id == temp.data.id) {
                return obj;
            }
        }
        return null;
    }

    /// <summary>
    /// Index form of GetAttriDescsObj, returning -1 when there is no match.
    /// </summary>
    private int GetAttriDescsIndex(int id) {
        for (int i = 0; i < attriDescs.Count; i++) {
            StoneMatrixzhenfaItem temp = attriDescs[i].GetComponent<StoneMatrixzhenfaItem>();
            if (id == temp.data.id)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Only UNHAD slots count as free, so locked and filled slots are both skipped. The result is
    /// relative to the group; for example, the first free slot at flat index 11 in group 2 returns
    /// 2.
    /// </summary>
    public int GetNextIndex(int type) {
        if (type == StoneMatrixEntity.JINGHUACAO)
        {
            for (int i = 0; i < 3; i++)
            {
                if (gameList[i].State == StoneMatrixEntity.UNHAD)
                {
                    return i;
                }
            }
        }
        else if (type == StoneMatrixEntity.FUWEN)
        {
            for (int i = 3; i < 9; i++) {
                if (gameList[i].State == StoneMatrixEntity.UNHAD)
                {
                    return i - 3;
                }
            }
        }
        else if (type == StoneMatrixEntity.YINGJI)
        {
            for (int i = 9; i < 18; i++) {
                if (gameList[i].State == StoneMatrixEntity.UNHAD)
                {
                    return i - 9;
                }
            }
        }
        return -1;
    }

    /// <summary>
    /// Attaches data to a row and, when it is flagged as changed, restarts its effect by switching
    /// it off and on, then shows the value popup.
    /// </summary>
    private void SetRightItem2(GameObject obj, StoneMatrixDescription data) {
        StoneMatrixzhenfaItem temp = obj.AddComponent<StoneMatrixzhenfaItem>();
        temp.data = data;
        //播放动画
        if (data.isChange)
        {
            temp.effectGo.SetActive(false);
            temp.effectGo.SetActive(true);
            PlayValueChangeEffect();
        }
    }

    /// <summary>
    /// Each slot handler forwards its group and zero-based position to xieZai, which decides
    /// whether to unequip or to show a lock message.
    /// </summary>
    private void OnBtnSprite_jinghuacao1Click(GameObject obj)
    {
        //净化草左侧栏位1 
        xieZai(StoneMatrixEntity.JINGHUACAO, 0);
        

    }

    private void OnBtnSprite_jinghuacao2Click(GameObject obj)
    {
        //净化草左侧栏位2
        xieZai(StoneMatrixEntity.JINGHUACAO, 1);
    }

    private void OnBtnSprite_jinghuacao3Click(GameObject obj)
    {
        //净化草左侧栏位3
        xieZai(StoneMatrixEntity.JINGHUACAO, 2);
    }

    private void OnBtnSprite_fuwen1Click(GameObject obj)
    {
        //符文左侧栏位1 
        xieZai(StoneMatrixEntity.FUWEN, 0);
    }

    private void OnBtnSprite_fuwen2Click(GameObject obj)
    {
        //符文左侧栏位2
        xieZai(StoneMatrixEntity.FUWEN, 1);
    }

    private void OnBtnSprite_fuwen3Click(GameObject obj)
    {
        //符文左侧栏位3

        xieZai(StoneMatrixEntity.FUWEN, 2);
    }

    private void OnBtnSprite_fuwen4Click(GameObject obj)
    {
        //符文左侧栏位4

        xieZai(StoneMatrixEntity.FUWEN, 3);
    }

    private void OnBtnSprite_fuwen5Click(GameObject obj)
    {
        //符文左侧栏位5

        xieZai(StoneMatrixEntity.FUWEN, 4);
    }

    private void OnBtnSprite_fuwen6Click(GameObject obj)
    {
        //符文左侧栏位6

        xieZai(StoneMatrixEntity.FUWEN, 5);
    }

    private void OnBtnSprite_yinji1Click(GameObject obj)
    {
        //璎纪左侧栏位1 
        xieZai(StoneMatrixEntity.YINGJI, 0);
    }

    private void OnBtnSprite_yinji2Click(GameObject obj)
    {
        //璎纪左侧栏位2

        xieZai(StoneMatrixEntity.YINGJI, 1);
    }

    private void OnBtnSprite_yinji3Click(GameObject obj)
    {
        //璎纪左侧栏位3
        xieZai(StoneMatrixEntity.YINGJI, 2);
    }

    private void OnBtnSprite_yinji4Click(GameObject obj)
    {
        //璎纪左侧栏位4
        xieZai(StoneMatrixEntity.YINGJI, 3);
    }

    private void OnBtnSprite_yinji5Click(GameObject obj)
    {
        //璎纪左侧栏位5
        xieZai(StoneMatrixEntity.YINGJI, 4);
    }

    private void OnBtnSprite_yinji6Click(GameObject obj)
    {
        //璎纪左侧栏位6
        xieZai(StoneMatrixEntity.YINGJI, 5);
    }

    private void OnBtnSprite_yinji7Click(GameObject obj)
    {
        //璎纪左侧栏位7
        xieZai(StoneMatrixEntity.YINGJI, 6);
    }

    private void OnBtnSprite_yinji8Click(GameObject obj)
    {
        //璎纪左侧栏位8
        xieZai(StoneMatrixEntity.YINGJI, 7);
    }

    private void OnBtnSprite_yinji9Click(GameObject obj)
    {
        //璎纪左侧栏位9
        xieZai(StoneMatrixEntity.YINGJI, 8);
    }

    /// <summary>
    /// Confirmation dialog; the clear runs only in the confirm callback.
    /// </summary>
    private void OnBtnSprite_qingchuClick(GameObject obj)
    {
        //清除所有
        ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("stonematrix_ZhaiChuSuoYou"), delegate()
        {
            // lawId 0 clears every slot. The refresh request and the bag refresh are made straight
            // after sending, without waiting for the clear reply.
            CG_LAW_CLEAR_EQUIP(0);
            StoneMatrixModel.Instance.CG_LAW_SYSTEM();
            StoneMatrixPanel.RefreshLeftBag();
        }, LS.Str("queren_10"));
    }

    /// <summary>
    /// These three buttons hand off to the rune panel window found in SetMatrixModule.
    /// </summary>
    private void OnBtnSprite_ZhengfaHechengClick(GameObject obj)
    {
        //一键合成

        matrixmodule.ShowHeCheng();
    }

    private void OnBtnSprite_ZhenfaFenjieClick(GameObject obj)
    {
        //一键分解
        matrixmodule.ShowFenJie();
    }

    private void OnBtnSprite_ZhengfaTujianClick(GameObject obj)
    {
        //图鉴
        matrixmodule.ShowTujian();
    }



    /// <summary>
    /// 1003
    /// 装备法阵法宝
    /// </summary>
    /// <param name="lawId"></param>
    /// <param name="modelId"></param>
    /// <param name="rune"></param>
    /// <param name="index"></param>
    public void CG_LAW_EQUIP(int lawId, int modelId, byte rune , byte index) {
        C2064_CG_LAW_EQUIP_1003 info = new C2064_CG_LAW_EQUIP_1003();
        info.lawId = lawId;
        info.modelId = modelId;
        info.rune = rune;
        info.index = index;


        // The request is queued before it is sent, so the reply handler can dequeue requests in
        // the same order replies arrive.
        lastOperation = info;
        pendingOperations.Enqueue(info);

        NetService.Send(info);
    }
    //1003
    private void GC_LAW_EQUIP(object obj)
    {
        // The request is dequeued before the status check, so a failed reply still uses up its
        // request and later replies stay paired with the right one.
        C2064_GC_LAW_EQUIP info = (C2064_GC_LAW_EQUIP)obj;
        if (pendingOperations.Count > 0)
        {
            // When the queue is empty, lastOperation keeps the most recently sent request.
            lastOperation = pendingOperations.Dequeue();
        }

        if (info.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(info.status));
            return;
        }

        // Equip and unequip share one reply, so the matching request decides the branch; a
        // modelId of 0 means that request was an unequip. Replies are matched to requests in
        // send order.
        if (lastOperation.modelId == 0)
        {
            //下
           
            Hide(lastOperation.rune, lastOperation.index);
            // The data manager is updated after the view for both branches, so later RefreshData
            // calls agree with what the view shows.
            GlobalData.StoneDataMng.GetOut(lastOperation.rune, lastOperation.index);
        }
        else {
            //上
            AudioManager.Play(AudioEnum.StoneMatrix_501);

            // Put also plays the inlay effect and broadcasts the matrix effect event.
            Put(lastOperation.rune, lastOperation.index, lastOperation.modelId);
            GlobalData.StoneDataMng.PutIn(lastOperation.rune, lastOperation.index, lastOperation.modelId);
        }

        // Default isRefresh false, so changed rows animate after a confirmed equip or unequip.
        SetRightItem();
        StoneMatrixPanel.RefreshLeftBag();

        // Tells other listeners that the slot contents changed.
        Messenger.Broadcast("StoneMatrixEvent_UpdateRedTips");
    }

    /// <summary>
    /// Only sets the popup text; PlayValueChangeEffect shows it.
    /// </summary>
    public void SetChangeValue(float v, bool isP)
    {
        string tempV = string.Empty;
        if (isP)
        {
            // Percent values are stored as fractions. 0.05 becomes 5 and shows as "+5%", while a
            // plain value of 7.126 rounds to 2 places and shows as "+7.13".
            v = v * 100;
            v = (float)(Math.Round(v, 2));
            tempV = "+" + v + "%";
        }
        else
        {
            v = (float)(Math.Round(v, 2));
            tempV = "+" + v;
        }

        valueChange.GetComponent<UILabel>().text = tempV;
    }


    /// <summary>
    /// Shows the popup, restarts its position tween from the start over 1.25 s, and hides it again
    /// when the tween finishes.
    /// </summary>
    public void PlayValueChangeEffect()
    {
        valueChange.SetActive(true);
        TweenPosition tp = valueChange.GetComponent<TweenPosition>();
        tp.duration = 1.25f;
        tp.ResetToBeginning();
        tp.PlayForward();
        // The finish callback is set on every play and hides the label once the movement ends.
        tp.SetOnFinished(() =>
        {
            valueChange.SetActive(false);
        });
    }
}
