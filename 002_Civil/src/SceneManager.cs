/*
 * Runs one battle scene as a Unity MonoBehaviour singleton. Awake subscribes to battle events and
 * server protocol messages through Messenger and builds the battle process chain. Start loads the
 * scene configuration, cameras and path grid. The "path_finder_ok" event then starts a coroutine
 * that plays the camera sweep and start banner before the process is started. Troops live as
 * Puppet objects in the DO list: Update drives them each frame, and every server handler searches
 * them by id to replay moves, attacks, skills, buffs, states, deaths and removals, with removals
 * queued and applied in FixedUpdate. End-of-battle events freeze the puppets and load a result
 * panel chosen by fight type. OnDestroy unsubscribes everything and calls Dispose.
 */
using Civil.Const;
using Civil.Data.Scene;
using Civil.Modules.Battle.Mng;
using Civil.Modules.Battle.Misc;
using Civil.Modules.Battle.VO;
using Civil;
using CSharpQuadTree;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Evrerix.AI.Battle;


/**
 *场景管理者
 */

public class SceneManager : MonoBehaviour
{
    /// <summary>
    /// Static, so it outlives any one instance; Awake sets it true and OnBattleStart clears it.
    /// </summary>
    public static bool LockedOP = false;                                      //操作锁定
    /// <summary>
    /// Static pause flag read by Update: while true, no puppet is updated. It is set in Awake,
    /// OnBattlePause and OnShowFinishEffect, and cleared by OnBattleStart and OnBattleResume.
    /// </summary>
    public static bool Pause = false;
	public static bool GodMode = false;	//无敌
    /// <summary>
    /// Set by BattleLose and OnShowFinishEffect; once true, BattleLose does nothing more and
    /// OnRemoveTroop ignores every removal.
    /// </summary>
    private bool isGameOver = false;//游戏是否结束
    /// <summary>
    /// Guards OnBattleEnd so the result is shown once, even if the end event arrives again or
    /// BattleLose also calls it.
    /// </summary>
    private bool isShowBattleReslut = false;//战斗结果面板已经显示
    public int MapModeId;
    public Camera SceneCamera { get; private set; }
    public Camera UICamera { get; private set; }
    public Camera BattleFrontCamera { get; private set; }
	/// <summary>
	/// Chosen per fight type by LoadResultUI just before ShowBattleResult reads it: true broadcasts
	/// the result event, false leaves the scene directly.
	/// </summary>
	private bool isShowBattleResult = true;         //是否开显示战斗结果
	/// <summary>
	/// Copied from GlobalData.SceneVo.FightScript in InitScene. It selects the result panel and the
	/// special handling for type 10012 and Contest battles.
	/// </summary>
	private int fightType = 0;
	/// <summary>
	/// Result passed to OnBattleEnd; CreateResultUI compares it with 1 to log completion or
	/// failure.
	/// </summary>
	private int fightResult = 0;
    /// <summary>
    /// Backed by the field set in Awake and cleared in Dispose, so it is null before the scene
    /// wakes and after it is disposed.
    /// </summary>
    public static SceneManager Instance { get { return instance; } }//单件
    
    /// <summary>
    /// Counter that throttles the blood bar update in FixedUpdate.
    /// </summary>
    private int updateCount = 0;
    /// <summary>
    /// Height at which new troops and synced path points are placed.
    /// </summary>
    private readonly float defaultY = 0.2f;

    /// <summary>
    /// Handed to every puppet through SetQT when AddTroop creates it.
    /// </summary>
    public QuadTree<IQuadObject> QtTree;
    public WarInstance warInstance;
    private BloodBarController bbController;
    
    //All Puppet
    private List<Puppet> addedPuppets = new List<Puppet>();
    /// <summary>
    /// Puppets waiting to leave DO. OnRemoveTroop and removeObj fill it, and FixedUpdate empties
    /// it.
    /// </summary>
    private List<Puppet> removedPuppets = new List<Puppet>();
    /// <summary>
    /// Every puppet in the battle, dead ones included until their removal is applied. Awake hands
    /// this same list object to SceneUtil.Avatar, so it is cleared rather than replaced.
    /// </summary>
    public List<Puppet> DO = new List<Puppet>();
    
    //Scene configuration
    private SceneInfo config = null;

    /// <summary>
    /// Created in InitScene and disposed and nulled in Dispose.
    /// </summary>
    private NumsFactory numsFactory;
	private OperateInputManager operateInputManager;
    
	/// <summary>
	/// Head of the chain built by InitProcess; it receives the start, network loss and recovery
	/// calls.
	/// </summary>
	private BattleProcessBase battleProcess;		//管理战斗的流程
	
	
	//静态方法
	public static bool IsFinish() {
		// True only once InitScene has taken the UI camera, that is after Start of the live
		// instance has run.
		return Instance != null && Instance.UICamera != null;
	}

#region Life Circle

    //单例引用
    private static SceneManager instance = null;
    /// <summary>
    /// Throws when a second instance wakes before the first has been disposed, because only Dispose
    /// clears instance. Operation and pause stay locked from here until the ENTER_BATTLE event
    /// reaches OnBattleStart.
    /// </summary>
    private void Awake()
    {
        // Enable BattleLuaSupport
        ApplicationGlobal.battleLuaSupport.gameObject.SetActive(true);
        Debug.Log("SceneManager ................."+gameObject.name);
        if (instance != null)
            throw new System.Exception("只能有一个实例!");

        instance = this;
        LockedOP = true;                        //锁定操作
        Pause = true;
        SceneUtil.Avatar = this.DO;
        // The OperateInputManager must already be on this GameObject; the OpController added here
        // is registered with it as an input operator.
        operateInputManager = gameObject.GetComponent<OperateInputManager>();
		OpController op = gameObject.AddComponent<OpController>();
		operateInputManager.RegisterOperate(op);

		//攻击范围根节点
		EffectManager.GetBattleEffectRoot();

        InitProcess();
        InitEventListener();
        
    }
    
    void Start()
    {
        // InitScene runs in Start, after Awake. playBattleCountDown reads config and SceneCamera,
        // so this must have run before path_finder_ok arrives.
        InitScene();
    }

	/// <summary>
	/// Links the four stages init, start, fighting and end, each as the child of the one before;
	/// the object returned by Init is kept as battleProcess.
	/// </summary>
	private void InitProcess()
	{
		BattleInitProcess initProcess = new BattleInitProcess();              //战斗初始化
		BattleStartProcess startProcess = new BattleStartProcess();           //战斗开始
		BattleFightingProcess fightProcess = new BattleFightingProcess();     //战斗中
		BattleEndProcess endProcess = new BattleEndProcess();                 //战斗结束
		initProcess.AddChild(startProcess);
		startProcess.AddChild(fightProcess);
		fightProcess.AddChild(endProcess);
		battleProcess = initProcess.Init();
	}

    /// <summary>
    /// Each subscription here has a matching removal in OnDestroy, so the two lists have to be kept
    /// in step when either changes.
    /// </summary>
    private void InitEventListener()
    {
        Messenger.AddListener(GameEvent.ENTER_BATTLE.ToString(), OnBattleStart);            //战斗开始
        Messenger.AddListener<int>(BattleEvent.BATTLE_END.ToString(), OnBattleEnd);            //战斗结束
		Messenger.AddListener<int>(BattleEvent.BATTLE_END_SHOW_EFFECT.ToString(), OnShowFinishEffect);            //战斗结束,显示特效阶段
        Messenger.AddListener<EntityVO>(BattleEvent.ADD_TROOP.ToString(), OnAddTroop);      //加兵

        //同步指令
        Messenger.AddListener<int>(BattleEvent.REMOVE_TROOP.ToString(), OnRemoveTroop);
        // Protocol listeners receive the message object and cast it to the message class they
        // expect.
        Messenger.AddListenerProtocol(20021008.ToString(), OnSyncPathMove);
        Messenger.AddListener(BattleEvent.SYNC_STOP.ToString(), OnSyncStop);
        Messenger.AddListener(BattleEvent.SYNC_RESET.ToString(), OnSyncReset);
        Messenger.AddListenerProtocol(20041005.ToString(), OnAttackRef);
        Messenger.AddListenerProtocol(20041054.ToString(), OnSkillRef);
        Messenger.AddListenerProtocol(20041017.ToString(), GC_TROOP_DIE);


        Messenger.AddListener(BattleEvent.BATTLE_PAUSE.ToString(), OnBattlePause);          //战斗暂停
        Messenger.AddListener(BattleEvent.BATTLE_RESUME.ToString(), OnBattleResume);        //战斗继续

        // Raised when the path grid is ready; this is what starts the pre-battle countdown.
        Messenger.AddListener("path_finder_ok", OnPathFinderOk);                                    //寻路图准备好了

		Messenger.AddListener("NetEvent_CommunicationRecover", OnConnectSuccess);
		Messenger.AddListener("NetEvent_CommunicationDisconnect", OnReconnect);

        Messenger.AddListener(BattleEvent.WAR_ONGUIDANCE_START.ToString(), OnGuidanceStart);

        Messenger.AddListenerProtocol(20041012.ToString(), GC_ADD_BUFF);
        Messenger.AddListenerProtocol(20041013.ToString(), GC_REMOVE_BUFF);

        Messenger.AddListenerProtocol(20041033.ToString(), GC_ADD_FIGHT_STATE);
        Messenger.AddListenerProtocol(20041034.ToString(), GC_REMOVE_FIGHT_STATE);
		
    }

    //释放事件监听
    void OnDestroy()
    {
        Messenger.RemoveListener(GameEvent.ENTER_BATTLE.ToString(), OnBattleStart);            //战斗开始
        Messenger.RemoveListener<int>(BattleEvent.BATTLE_END.ToString(), OnBattleEnd);            //战斗结束
		Messenger.RemoveListener<int>(BattleEvent.BATTLE_END_SHOW_EFFECT.ToString(), OnShowFinishEffect);            //战斗结束,显示特效阶段
        Messenger.RemoveListener<EntityVO>(BattleEvent.ADD_TROOP.ToString(), OnAddTroop);      //加兵

        //同步指令
        Messenger.RemoveListener<int>(BattleEvent.REMOVE_TROOP.ToString(), OnRemoveTroop);
        Messenger.RemoveListenerProtocol(20021008.ToString(), OnSyncPathMove);
        Messenger.RemoveListener(BattleEvent.SYNC_STOP.ToString(), OnSyncStop);
        Messenger.RemoveListener(BattleEvent.SYNC_RESET.ToString(), OnSyncReset);
        Messenger.RemoveListenerProtocol(20041005.ToString(), OnAttackRef);
        Messenger.RemoveListenerProtocol(20041054.ToString(), OnSkillRef);
        Messenger.RemoveListenerProtocol(20041017.ToString(), GC_TROOP_DIE);

        Messenger.RemoveListener(BattleEvent.BATTLE_PAUSE.ToString(), OnBattlePause);          //战斗暂停
        Messenger.RemoveListener(BattleEvent.BATTLE_RESUME.ToString(), OnBattleResume);        //战斗继续

        Messenger.RemoveListener("path_finder_ok", OnPathFinderOk);					//寻路图准备好了

		Messenger.RemoveListener("NetEvent_CommunicationRecover", OnConnectSuccess);
		Messenger.RemoveListener("NetEvent_CommunicationDisconnect", OnReconnect);
        Messenger.RemoveListener(BattleEvent.WAR_ONGUIDANCE_START.ToString(), OnGuidanceStart);

        Messenger.RemoveListenerProtocol(20041012.ToString(), GC_ADD_BUFF);
        Messenger.RemoveListenerProtocol(20041013.ToString(), GC_REMOVE_BUFF);

        Messenger.RemoveListenerProtocol(20041033.ToString(), GC_ADD_FIGHT_STATE);
        Messenger.RemoveListenerProtocol(20041034.ToString(), GC_REMOVE_FIGHT_STATE);
        
        // Dispose runs after every handler is detached, so no handler touches the puppets it
        // disposes.
        Dispose();

        ApplicationGlobal.battleLuaSupport.gameObject.SetActive(false);
    }

    /**资源释放*/
    public void Dispose()
    {
        // Each puppet is disposed with true before the list is cleared. The factory and blood bar
        // controller are nulled, so a second call skips them.
        battleProcess.Dispose();
        for (int i = 0; i < DO.Count; i++)
            DO[i].Dispose(true);
        
        DO.Clear();
        if (numsFactory != null)
        {
            numsFactory.Dispose();
            numsFactory = null;
        }

        if (bbController != null)
        {
            bbController.Dispose();
            bbController = null;
        }

        // Clearing the singleton lets the next scene's SceneManager pass the check in Awake.
        instance = null;

        // Stops pending countdown, result, track effect and delayed removal coroutines so none of
        // them runs against the torn-down scene.
        StopAllCoroutines();
    }

#endregion

    
    private void OnPathFinderOk()
    {
        // Marks the battle loaded before the countdown starts; AddTroop drops every troop that
        // arrives while this flag is false.
        GlobalData.IsBattleLoaded = true;
        GlobalData.CheckBattleInit();
        StartCoroutine(playBattleCountDown());
    }

    private void OnGuidanceStart()
    {
        // Sends the server a stop for each puppet at its current position.
        for (var i = 0; i < DO.Count; i++)
        {
            Puppet vp = DO[i];
            SceneModel.Instance.SendCG_STOP(vp.Id, vp.Position);
        }
    }

    /** 战斗暂停 */
    private void OnBattlePause()
    {
        Pause = true;
        for (int i = 0; i < DO.Count; i++)
            DO[i].Pause();
    }

    /** 战斗继续进行 */
    private void OnBattleResume()
    {
        Pause = false;
        for (int i = 0; i < DO.Count; i++)
            DO[i].Resume();
    }

    /**镜头运行、动画显示、界面初始化*/
    private IEnumerator playBattleCountDown()
    {
        yield return new WaitForSeconds(0.25f);
        
        AudioManager.Play(AudioEnum.Audio_Normal_Battle_Start);        //播放准备音效

        // Move the Camera
        if (config.cameraMoveEnabled)
        {
            // Reuses a TweenPosition already on the camera or adds one.
            TweenPosition tp = SceneCamera.gameObject.GetComponent<TweenPosition>();
            if (tp == null)
                tp = SceneCamera.gameObject.AddComponent<TweenPosition>();

            // Camera index 0 sweeps from c_right to c_left, and any other index sweeps from c_left
            // to c_right. InitScene has already placed the camera at the same start point.
            bool isLeft = GlobalData.SceneVo.CameraIndex == 0;
            Vector3 leftPos = new Vector3(SceneCamera.transform.localPosition.x, SceneCamera.transform.localPosition.y, config.c_left);
            Vector3 rightPos = new Vector3(SceneCamera.transform.localPosition.x, SceneCamera.transform.localPosition.y, config.c_right);
            SceneCamera.transform.localPosition = isLeft ? rightPos : leftPos;
            tp.from = isLeft ? rightPos : leftPos;
            tp.to = isLeft ? leftPos : rightPos;
            // The duration is the absolute z distance divided by 50. For example, c_left 10 and
            // c_right 110 give 100 / 50 = 2 seconds, and the wait below becomes 2 + 0.5 + 0.2 =
            // 2.7 seconds.
            float dic = config.c_right - config.c_left;
            dic = dic > 0 ? dic : -dic;

            tp.ResetToBeginning();
            tp.duration = dic / 50;
            tp.PlayForward();
            tp.delay = 0.5f;

            yield return new WaitForSeconds(tp.duration + tp.delay + 0.2f);
        }

        //Show the Effect
        string battleEffectPath = "UIEffects/Effect_UIBattleStart";
        // The start banner is placed in the battle UI panel on the BATTLE layer, and DestroyObj
        // removes it after a survival time of 5.
        GameObject effect = ResourceLoader.Instantiate(battleEffectPath);
        GameObjectUtility.AddGameObject(warInstance.mainUIBattlePanel.gameObject, effect);
        WindowLayer.Apply(effect, WindowLayerDefinition.BATTLE);
        var script = effect.AddComponent<DestroyObj>();
        script.Survival = 5;
        script.RefGc = true;
        script.Init(true);

        // The banner's content label shows the win text of this battle's row in the "battle" data
        // table.
        BattleData battleItem = (BattleData)DATA.GetItemInFileById("battle", GlobalData.SceneVo.BattleId);
        (effect.transform.Find("label/LabelTitle")).GetComponent<UILabel>().text = LS.Str("file_cs_SceneManager_0");
        (effect.transform.Find("label/LabelContent")).GetComponent<UILabel>().text = battleItem.win;//比赛get到胜利

        // Effect_showWarEffect
        ((TweenScale)effect.transform.Find("content/dun").GetComponent<TweenScale>()).SetOnFinished(OnShockCamera);

        // Waits for the banner's fade to end plus 0.05 seconds, or 3.5 seconds when the prefab has
        // no TweenAlpha.
        TweenAlpha finishAlpha = effect.GetComponent<TweenAlpha>();
        float waitTime = finishAlpha != null ? finishAlpha.delay + finishAlpha.duration + 0.05f : 3.5f;          //相机震动时间
        
        yield return new WaitForSeconds(waitTime);

        /**相机跟随移动*/
        if (config.cameraMoveEnabled)
        {
            // After the banner, the camera becomes player-controlled within the configured top,
            // bottom, left and right limits, and the front camera follows it through
            // SynchroCamera.
            SimpleCamera component = SceneCamera.gameObject.AddComponent<SimpleCamera>();
            component.Top = config.c_top;
            component.Buttom = config.c_buttom;
            component.Left = config.c_left;
            component.Right = config.c_right;
            operateInputManager.RegisterOperate(component);

            SynchroCamera syn = BattleFrontCamera.gameObject.AddComponent<SynchroCamera>();
            syn.TargetCamera = SceneCamera;
        }

        GlobalData.IsBattleReady = true;                        //场景是否准备好了
        
        // If the battle has already ended, or the server is not initialised when the countdown
        // finishes, the battle is lost instead of started.
        if (GlobalData.IsBattleEnd || !GlobalData.IsServerInited)
        {
            Debug.Log("IsBattleEnd:" + GlobalData.IsBattleEnd + " IsServerInited:" + GlobalData.IsServerInited);
            BattleLose();
        }
        else if (GlobalData.IsServerInited)
        {
            //开始战斗
            battleProcess.StartProcess();
        }
    }
    
    /** 相机震动 */
    private void OnShockCamera()
    {
        // These parameters are broadcast through "shock_screen" when the banner's scale tween
        // finishes.
        ShockCameraParam param = new ShockCameraParam();
        param.x = 0.15f;
        param.y = 0.5f;
        param.last = 0.2f;
        param.mode = 3;
		
		Messenger.Broadcast("shock_screen", param);
    }

    /** 战斗开始，相机此时已经完成移动，可以开启各种操作
     */
    private void OnBattleStart()
    {
        // Reached on ENTER_BATTLE. It releases the locks set in Awake and plays the battle's
        // background music from the data table.
        LockedOP = false;       //操作解锁
        Pause = false;
		
        BattleData battleItem = (BattleData)DATA.GetItemInFileById("battle", GlobalData.SceneVo.BattleId);
        AudioPlayer.instance.PlayBackgroundMusic(battleItem.battle_background_audio.ToString());
    }
    
    /** 掉线 */
    private void OnReconnect()
    {
        // Network loss and recovery are only forwarded to the process chain.
        battleProcess.NetDisconnect();
    }

    /** 掉线恢复 */
    private void OnConnectSuccess()
    {
        battleProcess.NetRecover();
    }

    /** 战斗失败 */
    private void BattleLose()
    {
        // Runs once; the same flag also blocks later removals in OnRemoveTroop.
        if (this.isGameOver) return;
        this.isGameOver = true;

        // Ends the battle with camp 2 as winner, which OnShowFinishEffect compares with each
        // puppet's CampId, and then pauses the scene.
        int winnerId = 2;
		Messenger.Broadcast(BattleEvent.BATTLE_END_SHOW_EFFECT.ToString(), winnerId);

		Messenger.Broadcast(GameEvent.BATTLE_SCENE_PAUSE.ToString());

		// For fight type 10012, the result is shown right away; other types wait for a BATTLE_END
		// event to reach OnBattleEnd.
		if (fightType == 10012)//机械奖励赛
		{
			OnBattleEnd(winnerId);
		}
    }

	/**战斗结束，展示一定的动作*/
	void OnShowFinishEffect(int result)
	{
        // Freezes the battle: Pause stops Update, and OpOff keeps each puppet out of Update even
        // after a resume. Puppets whose CampId equals result cheer, and all others go idle.
        this.isGameOver = true;
		Pause = true;

		for (int i = 0; i < DO.Count; i++)
		{
			Puppet vp = DO[i];
			vp.OpOff = true;
			if (vp.VO.CampId == result)
			{
				//胜利一方欢呼
				vp.Play_Cheer();
			}
			else
			{
				//败一方不做任何动作
				vp.PlayAnim(AnimState.Idle1);
			}
		}
	}

    /** 战斗结束 */
    private void OnBattleEnd(int result)
    {
		if (isShowBattleReslut) return;
		isShowBattleReslut = true;

        // Stored before the coroutine starts so CreateResultUI can read it.
        this.fightResult = result;

        StartCoroutine(ShowBattleResult(result));
    }

    private IEnumerator ShowBattleResult(int result)
    {
        // A lost Contest battle shows the dice panel and no result panel.
        if(fightType == (int)BattleType.Contest && result == 0)//擂台赛失败
        {
            LoadDicePanel();
            yield break;
        }

        // Sets isShowBattleResult for this fight type just before it is read below.
        LoadResultUI(fightType);

        if (isShowBattleResult)//战斗结果界面
        {
            // The result is broadcast through RESOULT 1.5 seconds after the panel is loaded.
            yield return new WaitForSeconds(1.5f);
            Messenger.Broadcast<int>(BattleEvent.RESOULT.ToString(), result);
        }
        else //直接退出场景
        {
            // When there is no result event, a flash effect plays for 1 second and then the scene
            // switches to the big map.
            yield return new WaitForSeconds(0.5f);

            string name = "Effect_UIshanping";
            GameObject effect = ResourceLoader.Instantiate(ResPath.EffectsPath + name);
            GameObjectUtility.AddGameObject(warInstance.mainUIBattlePanel.gameObject, effect);
            WindowLayer.Apply(effect, WindowLayerDefinition.BATTLE);
            yield return new WaitForSeconds(1f);

			Messenger.Broadcast(GameEvent.BATTLE_SCENE_PAUSE.ToString());
            ApplicationGlobal.gameController.EnterScene(SceneDefinition.sdBigMap);
        }
    }

#region 主循环

    void Update()
    {
        if (!Pause) {
            // The count is read once per frame, so puppets added to DO during this loop wait until
            // the next frame. Dead or switched-off puppets are skipped.
            for (int i = 0, num = DO.Count; i < num; i++)
            {
                Puppet obj = DO[i];
                if (obj.IsLive && !obj.OpOff) obj.Update();
            }
        }
    }

    void FixedUpdate()
    {
        // The post-increment compares the old value, so the check passes when the counter was 21.
        // The blood bar therefore updates once every 22 physics steps.
        if (updateCount++ > 20)
        {
            updateCount = 0;
            if (bbController != null) {
                bbController.FixedUpdate();
            }
        }

        // Queued removals are applied as one batch here rather than inside the handlers that queue
        // them. Removing by reference does nothing for a puppet already gone.
        if (removedPuppets.Count > 0)
        {
            for (int i = 0; i < removedPuppets.Count; i++)
            {
                DO.Remove(removedPuppets[i]);
            }
            removedPuppets.Clear();
        }

        if (addedPuppets.Count > 0)
        {
            for (int i = 0; i < addedPuppets.Count; i++)
            {
                Puppet troop = addedPuppets[i];
                DO.Add(troop);
            }
            addedPuppets.Clear();
        }
    }
#endregion

    

    /**增加部队，添加兵团实体*/
    public void OnAddTroop(EntityVO vo) 
    {
        // AddTroop does all its work before its only yield, so the troop is built during this
        // call.
        StartCoroutine(AddTroop(vo));
    }

    private IEnumerator AddTroop(EntityVO vo)
    {
        // Troops that arrive before path_finder_ok are dropped, not queued.
        if (GlobalData.IsBattleLoaded)
        {
            try
            {
                string path = ResPath.TroopModelPath + vo.TroopBaseId;
                GameObject go = ResourceLoader.Instantiate(path);
                // The entity's X goes to Unity Z and its Y to Unity X. Every troop sits at height
                // defaultY under the BattleTroop root.
                go.transform.localPosition = new Vector3(vo.NoReviseY, defaultY, vo.NoReviseX);
                go.transform.parent = GetBattleTroopRoot();
                // A troop of type INVATE_WALL is only instantiated and parented. No Puppet is
                // made, so it is not added to DO, and server messages for its id find nothing.
                if (vo.BType == BForce.INVATE_WALL)
                {
                }
                else
                {
                    initTroopAttributes(go, vo);
                    Puppet troop = null;
                    // Troops that are not mine become plain Puppets replayed from server messages.
                    // Own troops become NewAi, driven by the AI created from TroopAiId.
                    if (vo.BelongForce != Force.Mine)
                    {
                        troop = new Puppet(go, vo);
                    }
                    else
                    {
                        // Adding the own main building stores its direction, and every own troop
                        // then takes the stored direction. Own troops added before it use whatever
                        // value was stored earlier.
                        if (vo.BType == BForce.MainBuilding)
                            GlobalData.SceneVo.TroopDirection = vo.direction;
                        vo.direction = (byte)GlobalData.SceneVo.TroopDirection;
                        troop = new NewAi(go, vo, TBAIFactory.CreateTBAI(vo.TroopAiId));
                    }
                    // Direction counts steps of 45 degrees about the up axis; for example, 2 turns
                    // the troop 90 degrees.
                    troop.Rotate(Vector3.up, vo.direction * 45);
                    troop.SetQT(this.QtTree);
                    DO.Add(troop);
					// Only named troops are given a blood bar (ADD_BLOODBAR); the
					// add-finished message below is sent for every troop.
					if (vo.Name != string.Empty) {
                    	Messenger.Broadcast<Puppet>(BattleEvent.ADD_BLOODBAR.ToString(), troop);
					}
                    Messenger.Broadcast<object>("be_add_new_troop_finish", troop.Id);
					CheckIfMainBuilding(troop);
                }
            }
            catch (System.Exception e)
            {
                // Any failure while building the troop is logged and shown in a one-button alert
                // with the exception message, and the troop is not added.
                Debug.LogException(e);
                ApplicationGlobal.alert.Alert.ShowSingleButtonWin(LS.Str("queren_33"),e.Message, null, true);
            }
        }

        yield return null;
    }
    //判断主基地，改变快捷操作显示方向
    void CheckIfMainBuilding(Puppet puppet)
    {
        // Only a main building reports its side to the quick-chat UI.
        if (puppet == null)
            return;
        if (puppet.VO == null)
            return;
	if (puppet.VO .BType != BForce.MainBuilding)
		return;
	bool isMine = false;
	if (puppet.VO.BelongForce == Force.Mine)
		isMine = true;
	else
		isMine = false;
        Transform headTrans = GameTool.FindByName(puppet.Trans, "head");
        if (headTrans == null)
        {
            Debug.LogError("can't find head in main building");
            return;
        }
        // Screen position of the building's "head" node; Screen.width / 2 is integer division.
        Vector3 mainBuildingPos = SceneCamera.WorldToScreenPoint(headTrans.transform.position);
        Vector2 mainBuildingScreenPos = new Vector2(mainBuildingPos.x, mainBuildingPos.y);
		// left means the own base is on the left: it is true when an own building is left of
		// centre or an enemy building is right of centre.
		bool left = false;
		if (isMine)
		{
			if (mainBuildingScreenPos.x < Screen.width / 2)
				left = true;
		}
		else
		{
        	if(mainBuildingScreenPos.x>Screen.width/2)
		       left =true;
		}
        Messenger.Broadcast<object>("MainUIQuickChat_SetMineInLeft",left);
	// The position is sent to the side where the building actually appears: an own building left
	// of centre goes to SetLeftPos, and an enemy building right of centre goes to SetRightPos.
	if(isMine)
	{
		if(left )
			Messenger.Broadcast<object>("MainUIQuickChat_SetLeftPos",mainBuildingScreenPos);
		else
			Messenger.Broadcast<object>("MainUIQuickChat_SetRightPos",mainBuildingScreenPos);
	}
	else
	{
		if(left )
			Messenger.Broadcast<object>("MainUIQuickChat_SetRightPos",mainBuildingScreenPos);
		else
			Messenger.Broadcast<object>("MainUIQuickChat_SetLeftPos",mainBuildingScreenPos);
	}
    }

    /** 获取战场部队的父类 */
    public Transform GetBattleTroopRoot()
    {
        // Found by name or created at the scene root, so all troops share one parent object across
        // calls.
        GameObject go = GameObject.Find("BattleTroop");
        if (go == null)
        {
            go = new GameObject();
            go.name = "BattleTroop";
            go.transform.parent = null;
        }
        return go.transform;
    }

    /** 获取场景特效父类 */
    public Transform GetSceneEffectRoot()
    {
        // Same find-or-create lookup as GetBattleTroopRoot, used for scene effects.
        GameObject go = GameObject.Find("SceneEffect");
        if (go == null)
        {
            go = new GameObject();
            go.name = "SceneEffect";
            go.transform.parent = null;
        }
        return go.transform;
    }
	
    //OnGC
	public void TroopDie(int troopId) {
		// Marks the troop dead with 0 HP but keeps it in DO and keeps its object; the removal
		// comes later through OnRemoveTroop. Every puppet is told about the death.
		Puppet remove = FindTroopById(troopId);
		if (remove != null) {
			if (remove != null) {
				remove.IsLive = false;
				remove.VO.CurHP = 0;
			}
		}
		for (int i = 0; i < DO.Count; i++) {
			DO[i].OnEnemyDead(troopId);
		}
	}
	
	/** 移除兵团，从场景中清除兵团实体的实体
	 */
    private void OnRemoveTroop(int id) 
    {
		if (this.isGameOver) return;
        
        //发送从世界模型中移除部队的消息
        for (int i = 0; i < DO.Count; i++)
            DO[i].RemoveEnemy(id);

        // A troop still alive is removed at once, while one already marked dead by TroopDie gets 4
        // seconds before its object is destroyed. Either way, it leaves DO only at the FixedUpdate
        // after it is queued.
        Puppet remove = FindTroopById(id);
        if (remove != null)
        {
            if (remove.IsLive)
            {
                remove.IsLive = false;

                remove.Sync_Remove();

                destroyObject(remove);

                removedPuppets.Add(remove);
            }
            else {
                StartCoroutine(removeObj(remove));
            }

            // ENEMY_DIE is raised only for enemy troops whose IsCall is false.
            if (remove.VO.BelongForce == Force.Enemy && !remove.VO.IsCall) {
                 Messenger.Broadcast(BattleEvent.ENEMY_DIE.ToString());
            }
        }
    }

#region Sync with Server 同步服务器端指令
	/** 路径移动 */
    private void OnSyncPathMove(object val) 
    {
        C2002_GC_PATH_MOVE eve = val as C2002_GC_PATH_MOVE;
        int id = eve.visualId;
        Puppet vp = FindTroopById(id);
        if (vp != null)
        {
            //只同步非己方部队
            if (!isMyTroop(vp.VO))
            {
                if (vp.IsLive)
                {
                    List<Vector3> path = new List<Vector3>();
                    for (int i = 0; i < eve.pathList.Length; i++)
                    {
                        listPath l = eve.pathList[i];
                        // Path points are in half units with x and y swapped: a point with x 10
                        // and y 4 becomes (2, 0.2, 5), matching the path finder's 0.5 tile size.
                        Vector3 p = new Vector3(l.y * 0.5f, defaultY, l.x * 0.5f);
                        path.Add(p);
                    }

                    vp.Sync_Move(path);
                }
            }
        }
    }

    private void OnSyncReset(object id, object x, object z)
    {
        // Unboxing needs the exact boxed types: id must be a boxed int and x and z boxed floats,
        // or the casts throw.
        Puppet vp = FindTroopById((int)id);

        if (vp != null)
        {
            if (vp.IsLive)
            {
                vp.Sync_Reset((float)x, (float)z);
            }
        }
    }

    private void OnSyncStop(object id, object x, object z)
    {
        // Same lookup and casts as OnSyncReset; troops no longer alive ignore the stop.
        Puppet vp = FindTroopById((int)id);

        if (vp != null)
        {
            if (vp.IsLive)
            {
                vp.Sync_Stop((float)x, (float)z);
            }
        }
    }
#endregion

    /** 延迟，删除部队 */
    private IEnumerator removeObj(Puppet obj)
    {
        // Keeps a dead troop's object for 4 seconds before destroying it and queuing it for
        // removal from DO.
        yield return new WaitForSeconds(4);
        destroyObject(obj);
        removedPuppets.Add(obj);
    }

    // 销毁游戏对象
    private void destroyObject(Puppet obj)
    {
        if (obj != null) {
            // Destroys only the viewer GameObject; the Puppet stays in DO until FixedUpdate drops
            // it.
            GameObject.Destroy(obj.Viewer);
        }
    }

    /** 单位攻击 */
    private void OnAttackRef(object val)
    {
        C2004_GC_CASE_ATTACK msg = val as C2004_GC_CASE_ATTACK;
        // Attacks with a status other than 0, or with an unknown attacker or target id, are
        // ignored.
        if (msg == null || msg.status != 0)
        {
            return;
        }
        Puppet attack = FindTroopById(msg.attackId);
        Puppet target = FindTroopById(msg.targetId);

        if (attack == null || target == null)
        {
            return;
        }

        // Attacks by own troops are not replayed, in line with OnSyncPathMove.
        if (attack.VO.BelongForce == Force.Mine)
        {
            return;
        }


        if (attack.IsLive)
        {
            attack.Sync_Attack(target, msg.dX, msg.dY);
        }
    }

    /** 部队释放技能 */
    private void OnSkillRef(object val)
    {
        C2004_GC_TRIGGER_SKILL c2004GcTriggerSkill = val as C2004_GC_TRIGGER_SKILL;

        if (c2004GcTriggerSkill == null || c2004GcTriggerSkill.status != 0)//status是是否成功
        {
            return;
        }


        Puppet attackTroop = FindTroopById(c2004GcTriggerSkill.attackId);
        Puppet targetTroop = FindTroopById(c2004GcTriggerSkill.targetId);

        if (attackTroop == null || targetTroop == null)
        {
            return;
        }


        if (attackTroop.IsLive)
        {
            //这是服务器要告诉客户端的技能,为播放特效使用
            C2004_GC_CAN_TRIGGER_SKILL c2004GcCanTriggerSkill = new C2004_GC_CAN_TRIGGER_SKILL();
            // The triggering skill's ids and status are copied into a C2004_GC_CAN_TRIGGER_SKILL
            // and saved in Simulator before the attacker plays the skill with zero offsets.
            c2004GcCanTriggerSkill.attackId = c2004GcTriggerSkill.attackId;
            c2004GcCanTriggerSkill.targetId = c2004GcTriggerSkill.targetId;
            c2004GcCanTriggerSkill.moduleSkillModelId = c2004GcTriggerSkill.moduleSkillModelId;
            c2004GcCanTriggerSkill.rootSkillModelId = c2004GcTriggerSkill.rootSkillModelId;
            c2004GcCanTriggerSkill.status = c2004GcTriggerSkill.status;
            c2004GcCanTriggerSkill.triggerSkillId = c2004GcTriggerSkill.triggerSkillId;

            Simulator.Instance.SaveSkill(c2004GcCanTriggerSkill);

            attackTroop.Sync_Skill(targetTroop, 0, 0);
        }
    }

	/**部队死亡
	 */
    private void GC_TROOP_DIE(object val)
    {
        int id = (val as C2004_GC_TROOP_DIE).visualId;
        TroopDie(id);
    }

    /** 部队获得技能BUFF */
    private void GC_ADD_BUFF(object val)
    {
        C2004_GC_ADD_BUFF msg = val as C2004_GC_ADD_BUFF;
        Puppet troop = FindTroopById(msg.ownerId);
        if (troop != null)
        {
            Buff_S buff;
            buff = new Buff_S();
            buff.BuffId = msg.currentSkillModelId;
            buff.BuffGuid = msg.rootSkillId;
            // Removing by root skill id first means a repeated buff replaces the old one instead
            // of adding a second.
            troop.VO.RemoveBuff(buff.BuffGuid);
            troop.VO.AddBuff(buff);
        }
    }

    /** 主技能BUFF移除 */
    private void GC_REMOVE_BUFF(object val)
    {
        C2004_GC_REMOVE_BUFF msg = val as C2004_GC_REMOVE_BUFF;
        Puppet troop = FindTroopById(msg.ownerId);
        if (troop != null)
        {
            Buff_S buff = troop.VO.RemoveBuff(msg.rootSkillId);
        }
    }

    /** 获得战斗状态 */
    private void GC_ADD_FIGHT_STATE(object val)
    {
        C2004_GC_ADD_FIGHT_STATE msg = val as C2004_GC_ADD_FIGHT_STATE;
        Puppet troop = FindTroopById(msg.target_id);
        if (troop != null)
        {
            // The whole message is stored as the state on the troop's VO; removal later goes by
            // the numeric state id.
            troop.VO.AddState(msg);
        }
    }

    /** 解除战斗状态 */
    private void GC_REMOVE_FIGHT_STATE(object val)
    {
        C2004_GC_REMOVE_FIGHT_STATE msg = val as C2004_GC_REMOVE_FIGHT_STATE;
        Puppet troop = FindTroopById(msg.target_id);
        if (null != troop)
        {
            troop.VO.RemoveStateById((int)msg.state);
        }
    }
#region Utils

    private bool isMyTroop(EntityVO vo)
    {
        return vo.BelongForce == Force.Mine;
    }
    
    private void initTroopAttributes(GameObject go, EntityVO vo)
    {
        // Every troop object gets the same name, the Player tag and layer 10; own troops are also
        // recoloured blue.
        go.name = "dynamic_troop";
        go.tag = "Player";
        go.layer = 10;

        if (vo.BelongForce == Force.Mine)
            TroopUtil.ChangeToBlueColor(go, vo.TroopBaseId.ToString());

        // Troops that are not buildings get a dust effect after a one-second delay.
        if (!vo.IsBuilding)
            StartCoroutine(addTrackEffect(go.transform));

    }

    private IEnumerator addTrackEffect(Transform parent)
    {
        yield return new WaitForSeconds(1);
        GameObject flue = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_chentu");
        // Parented at the local origin so the effect moves with the troop.
        flue.SetActive(false);
        flue.transform.parent = parent;
        flue.transform.localPosition = Vector3.zero;
        flue.SetActive(true);
    }
#endregion

    /**初始化场景*/
    private void InitScene()
    {
        //加载场景配置
        config = GlobalData.SceneVo.Config;
        // Uses the configuration already on SceneVo, and loads it by map mode id only when it is
        // missing.
        if (config == null)
            config = SceneVO.LoadConfig(GlobalData.SceneVo.MapModeId);

        //Init AStar
        PathFinder2D comp = gameObject.AddComponent<PathFinder2D>();
        // Sets up a path grid of half-unit cells with diagonal moves, starting at the origin and
        // read from the config mask; LoadGridData runs at the end, after the data is set.
        comp.Tilesize = 0.5f;
        comp.MoveDiagonal = true;
        comp.MapStartPosition = new Vector2();
        comp.GridData = config.mask;

        //Get current camera
        int fightIndex = GlobalData.SceneVo.CameraIndex;
        // The camera is chosen by the scene's camera index. Cameras under "UI Root" are kept. Of
        // the rest, the one with the configured name becomes SceneCamera with a screen-based field
        // of view, and all others are destroyed.
        CameraInfo cameraInfo = config.cameras[fightIndex];
        UnityEngine.Object[] allCams = FindObjectsOfType(typeof(Camera));
        foreach (Camera c in allCams)
        {
            if (c.transform.parent.name == "UI Root")
            {
                continue;
            }
            if (c.name == cameraInfo.name)
            {
                SceneCamera = c;
                SceneCamera.fieldOfView = GetCameraFov();
            }
            else
                GameObject.Destroy(c.gameObject);
        }
        // With a moving camera, the camera starts at the edge the countdown sweep begins from:
        // index 0 starts at c_right.
        if (config.cameraMoveEnabled)
        {
            bool isLeft = GlobalData.SceneVo.CameraIndex == 0;

            SceneCamera.transform.localPosition = new Vector3(SceneCamera.transform.localPosition.x, SceneCamera.transform.localPosition.y, isLeft ? config.c_right : config.c_left);
        }
        SceneCamera.gameObject.SetActive(true);

        // The front camera is a clone of the chosen camera, so it inherits its field of view. It
        // starts inactive and gets its own layer setup.
        GameObject tempgo = GameObject.Instantiate(SceneCamera.gameObject) as GameObject;
        BattleFrontCamera = tempgo.GetComponent<Camera>();
        BattleFrontCamera.gameObject.SetActive(false);
        //Layer
        LayerManager.SettingBattleFrontCamera(this.BattleFrontCamera);
		LayerManager.SettingMainCamera(this.SceneCamera);
        //Parent
        BattleFrontCamera.transform.parent = SceneCamera.transform.parent;
        //Transform
        BattleFrontCamera.transform.localPosition = SceneCamera.transform.localPosition;
        // The front camera shares the scene camera's parent and local transform.
        BattleFrontCamera.transform.localScale = SceneCamera.transform.localScale;
        BattleFrontCamera.transform.localRotation = SceneCamera.transform.localRotation;

        SceneCamera.tag = "MainCamera";
        SceneCamera.gameObject.AddComponent<ShockCamera>();


        //Get UICamera
        this.UICamera = ApplicationGlobal.UIRoot.GetComponentInChildren<Camera>();
        //Init CameraComponents
        SceneCamera.gameObject.AddComponent<FeatureSkillManager>();
        SceneCamera.gameObject.AddComponent<DropManager>();
        

        fightType = GlobalData.SceneVo.FightScript;
        //Init OperateInputManager
        operateInputManager.UICamera = this.UICamera;
        operateInputManager.SceneCamera = this.SceneCamera;

        numsFactory = new NumsFactory();


        //战场部队信息
        bbController = new BloodBarController();

        // Clears Simulator state from any earlier battle before this one begins.
        Simulator.Instance.Dispose();

        Size size = new Size(10, 10);
        comp.LoadGridData();
    }


    /// <summary>
    /// 获取摄像机视角
    /// </summary>
    /// <returns>摄像机视角</returns>
    private float GetCameraFov()
    {
        // The field of view depends on the aspect ratio times 100, using integer division. At 179
        // or more it is 40, at 135 or less it is 50, and in between it is linear. For example,
        // 1920x1080 gives 177 and 40 + 2/44 × 10 ≈ 40.45, and a ratio of 157 gives exactly 45.
        float maxViewAngle = 50f;//较小长宽比时的视角
        float mediumViewAngle = 40f;//较大长宽比时的视角
        float maxRatio = 179f;//最大边界
        float minRatio = 135f;//最小边界

        int ratio = (Screen.width * 100) / Screen.height;

        if (ratio >= maxRatio)
        {
            return mediumViewAngle;
        }
        else if (ratio <= minRatio)
        {
            return maxViewAngle;
        }
        else
        {
            // The subtraction from the float maxRatio makes the fraction float arithmetic, so it
            // is not truncated.
            return (maxRatio - ratio) / (maxRatio - minRatio) * (maxViewAngle - mediumViewAngle) + mediumViewAngle;
        }
    }

    #region 机甲赛

    /**创建机甲赛结果面板*/
	private void CreateResultUI(int fightType)
    {      
        // One SimplyResult prefab serves every fight type; only the controller added to it
        // differs.
        GameObject layerBattleObj = ResourceLoader.Instantiate("Prefabs/Result/SimplyResult");
        if (layerBattleObj != null)
        {
			switch (fightType)
			{
				// Types 10001 and 10010 also log activity 1001 as completed when fightResult is 1,
				// and as failed otherwise.
				case 10001:
				case 10010:
					QualifyingResultControl control = layerBattleObj.AddComponent<QualifyingResultControl>();
					control.FightType = fightType;
					if (fightResult == 1)
					{
						SDKLogData.ActCompleted(1001, SDKActLogType.GetNameByType(1001));
					}
					else
					{
						SDKLogData.ActFailed(1001, SDKActLogType.GetNameByType(1001));
					}
					break;
				case 10002:
					SimplyResult resultSimple = layerBattleObj.AddComponent<SimplyResult>();
					resultSimple.FightType = fightType;
					break;
				case 10003://关卡奖励赛
				case 10020:
					CruciataResult result = layerBattleObj.AddComponent<CruciataResult>();	
					result.FightType = fightType;
					break;
				case 10004:
                case 10005:
                case 10006:
                case 10007:
                case 10009:
                case 10011:
				case 10014:
				case 10015:
				case 10016:
					layerBattleObj.AddComponent<BigMapCorpResultController>().FightType = fightType;
					break;
				// Unlisted types get the same SimplyResult controller as 10002.
				default:
					SimplyResult result2 = layerBattleObj.AddComponent<SimplyResult>();	
					result2.FightType = fightType;
					break;

			}



            GameObjectUtility.AddGameObject(warInstance.mainUIBattlePanel.gameObject, layerBattleObj);
            // This panel uses the RESULT layer, while the BigSail and ScoopDiamond panels below
            // use BATTLE.
            WindowLayer.Apply(layerBattleObj, WindowLayerDefinition.RESULT);
        }
    }
    /**创建帆海大作战的结算界面*/
    private void CreateBigSailResultUI()
    {
        GameObject layerBattleObj = ResourceLoader.Instantiate("Prefabs/BigSail/BigSailResult");
        if (layerBattleObj != null)
        {
            GameObjectUtility.AddGameObject(warInstance.mainUIBattlePanel.gameObject, layerBattleObj);
            WindowLayer.Apply(layerBattleObj, WindowLayerDefinition.BATTLE);
        }
    }

    /**创建探秘宝石的结算界面*/
    private void CreateScoopDiamondResultUI()
    {
        GameObject resultObj = ResourceLoader.Instantiate("Prefabs/ScoopDiamondFab/ScoopDiamondResult");
        if (resultObj != null)
        {
            GameObjectUtility.AddGameObject(warInstance.mainUIBattlePanel.gameObject, resultObj);
            WindowLayer.Apply(resultObj, WindowLayerDefinition.BATTLE);
        }
    }

	/**加载结果界面*/
    private void LoadResultUI(int fightType)
    {
		// Only type 10012 skips the result event. Then type 10013 and Diamond each get their own
		// panel, and every other type goes to CreateResultUI.
		if (fightType == 10012)//渡劫赛显示---机械奖励赛
		{
			isShowBattleResult = false;                    //不显示战斗结果
		}
		else 
		{
			isShowBattleResult = true; 
		} 

		if(fightType==10013)
		{
            CreateBigSailResultUI();
		}
        else if(fightType == (int)BattleType.Diamond)
        {
            CreateScoopDiamondResultUI();
        }
        else
        {
            CreateResultUI(fightType);
        }

    }

    /**加载天梯赛选骰子面板*/
	private void LoadDicePanel()
	{
		// If the dice panel prefab cannot be instantiated, the scene pauses and returns to the big
		// map instead.
		GameObject uiObj = ResourceLoader.Instantiate("UI/Contest/ContestDicePanel");
		if (uiObj != null) {
			NGUITools.AddMissingComponent<ContestDicePanel>(uiObj);
            GameObjectUtility.AddGameObject(warInstance.mainUIBattlePanel.gameObject, uiObj);
			WindowLayer.Apply (uiObj, WindowLayerDefinition.BATTLE);	
		} else {
			Messenger.Broadcast(GameEvent.BATTLE_SCENE_PAUSE.ToString());
			ApplicationGlobal.gameController.EnterScene(SceneDefinition.sdBigMap);
		}
	}
     #endregion



     #region 场景物件
    /// <summary>
    /// 初始化场景资源
    /// </summary>
    /// <param name="config">场景配置</param>
    private void InitSceneAssets(SceneInfo config)
    {
        // Loads each listed object from "Maps/" plus its name under a new root, then sets its
        // world position, its rotation from four raw quaternion components, and its scale from the
        // config.
        GameObject tmpGo = null;
        GameObject decorationRoot = new GameObject("Decoration Root");
        foreach (ObjInfo obj in config.objects)
        {
            string path = "Maps/" + obj.name;
            tmpGo = ResourceLoader.Instantiate(path);
            tmpGo.transform.parent = decorationRoot.transform;
            tmpGo.name = obj.name;
            Vector3 p = new Vector3(obj.tansform.px, obj.tansform.py, obj.tansform.pz);
            Quaternion r = new Quaternion(obj.tansform.rx, obj.tansform.ry, obj.tansform.rz, obj.tansform.rw);
            Vector3 s = new Vector3(obj.tansform.sx, obj.tansform.sy, obj.tansform.sz);

            tmpGo.transform.position = p;
            tmpGo.transform.rotation = r;
            tmpGo.transform.localScale = s;
        }

    }
#endregion

    #region 查询

    /// <summary>
    /// 根据ID,获取Puppet实体
    /// </summary>
    /// <param name="id">id</param>
    /// <returns>Puppet实体</returns>
    private Puppet FindTroopById(int id)
    {
        // Linear search that returns the first match or null. Dead puppets and those queued for
        // removal are still found until FixedUpdate drops them.
        for (int i = 0; i < DO.Count; i++)
        {
            Puppet vp = DO[i];
            if (vp.Id == id)
            {
                return vp;
            }
        }
        return null;
    }





    #endregion

    #region Game Status
    /// <summary>
    /// 游戏中状态监听
    /// </summary>
    public static void IsGameStatus()
    {
    }

    #endregion

    #region Log


    /// <summary>
    /// The Conditional attribute removes calls to these methods at compile time unless TRACE_ON is
    /// defined.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE_ON")]
    void Log(object msg)
    {
    }

    [System.Diagnostics.Conditional("TRACE_ON")]
    void LogError(object msg)
    {
    }

#endregion
}
