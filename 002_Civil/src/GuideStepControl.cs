/*
 * Drives one step of the new-player guide and coordinates with other steps only through the flags
 * in GlobalData.GuideNewData. InitStep must run first to bind the step record, the GuidePanel and
 * the owning stage. Initialize registers the object as a window listener, so Execute records the
 * latest window and reacts when the step's module is shown or about to close. Update each frame,
 * and OnOpenWindow on SHOWN, check those flags and CheckGuideCondition, then DoGuide either
 * broadcasts a camera move or runs PlayGuide. PlayGuide finds the module root and resolves a
 * target, at once or after a delay. It then asks the panel to highlight that target.
 */
using System;
using System.Collections;
using Civil.Data.House;
using Civil.Data.Card;
using Civil.Data.Strategos;
using UnityEngine;

public class GuideStepControl : WindowControl, WindowListener
{
    /// <summary>
    /// Seconds that must pass after startPlayGuideTime before a failed search in UnlockGuide
    /// broadcasts the unlock event.
    /// </summary>
    private float defaultTime = 3f;
    /// <summary>
    /// 当前模块名
    /// </summary>
    private string CurrentModuleName = "SceneCityGroupPanel(Clone)";
    /// <summary>
    /// 当前模块
    /// </summary>
    private string currentModule = string.Empty;
    /// <summary>
    /// 当前需要执行的父级模块名
    /// </summary>
    private string showModuleName = string.Empty;
    /// <summary>
    /// 当前模块的引用
    /// </summary>
    private Transform currenParent=null;
    /// <summary>
    /// 是否在同一个模块
    /// </summary>
    private bool IsSameModule;
    /// <summary>
    /// 是否需要找临时目标
    /// </summary>
    private bool need_find_target;
    /// <summary>
    /// 是否找到目标
    /// </summary>
    private bool find_target;
    /// <summary>
    /// 是否检查屏显
    /// </summary>
    private bool isNeedCheckView;
    /// <summary>
    /// 开始执行指引的时间
    /// </summary>
    private float startPlayGuideTime;
    /// <summary>
    /// 引用当前目标
    /// </summary>
    private Transform curTarget;
    /// <summary>
    /// Step record set by InitStep. Execute, Update and the search methods read it without a null
    /// check, so InitStep must run before any of them.
    /// </summary>
    private GuideNewXmlData stepData;
    /// <summary>
    /// 引用指引面板
    /// </summary>
    private GuidePanel ViewControl;
    /// <summary>
    /// 分组引用
    /// </summary>
    private GuideStageControl StageControl;
    /// <summary>
    /// 当前查看界面
    /// </summary>
    private WindowBase currentWindowBase;
    /// <summary>
    /// View name recorded by CheckGuideCondition, CheckStrategos or CheckCardList when the view
    /// still has to be checked. CheckGuideCondition resets it to empty when that check is no longer
    /// needed.
    /// </summary>
    private string needShowView;


    #region 初始化方法

    /// <summary>
    /// 初始化
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();
        // 添加界面监听
        WindowStack.Instance.AddListener(this);
    }

    public void RemoveWindowListener()
    {
        WindowStack.Instance.RemoveListener(this);
    }

    /// <summary>
    /// 界面通知
    /// </summary>
    /// <param name="eventType">事件类型</param>
    /// <param name="window">窗口</param>
    public void Execute(WindowEvent eventType, WindowBase window)
    {
        // CLOSING, and weCloseAfter (sent with no window), are ignored, so the name and window
        // recorded below always come from the other events.
        if(eventType == WindowEvent.weClose || window == null)
        {
            return;
        }

        // The recorded window and name are updated for every event that passes the guard, even for
        // windows unrelated to this step, and CheckModule compares against them later.
        currentWindowBase = window;
        CurrentModuleName = window.name;

        // Only events for this step's own module change viewIsOpen and start or stop the step.
        if (window.name != StepData.guideModule)
        {
            return;
        }

        switch (eventType)
        {
            case WindowEvent.weOpen://打开后时
                break;
            case WindowEvent.weCloseBefore://关闭前
                // Marking the view closed first makes CheckViewActivity fail until the module is
                // shown again.
                viewIsOpen = false;
                OnCloseBefore();
                break;
            case WindowEvent.RESUME:
                break;
            case WindowEvent.SHOWN:
                // viewIsOpen must be set before OnOpenWindow, because a VIEW_ACTIVITY condition
                // reads it through CheckViewActivity.
                viewIsOpen = true;
                OnOpenWindow();
                break;
            default:
                break;
        }
    }

    protected override void Update()
    {
        base.Update();

        // The checks below run in order and each one returns early. The step acts only when the
        // whole guide and its stage are unfinished.
        if (GlobalData.GuideNewData.IsFinishGuide()) {
            return;
        }

        if (this.StageControl == null || this.StageControl.StageData.isFinish)
        {
            return;
        }

        // This step does nothing while another step is running.
        if (GlobalData.GuideNewData.IsDoing && GlobalData.GuideNewData.CurStep != this.stepData.id)
        {
            return;
        }

        // This step waits while a search runs for another step. A CurStep of 0 does not block it.
        if (GlobalData.GuideNewData.IsFinding && GlobalData.GuideNewData.CurStep != 0 && GlobalData.GuideNewData.CurStep != this.stepData.id)
        {
            return;
        }
        if (GlobalData.GuideNewData.IsDoing || GlobalData.GuideNewData.IsFinding)
        {
            // A step anchored on the city scene or main UI is suspended while any window is open
            // over it: the target search state and IsSameModule are dropped and the panel's layer
            // lock is released.
            if ((this.stepData.guideModule.Equals("SceneCityGroupPanel(Clone)") || this.stepData.guideModule.Equals("MainUIPanel(Clone)")) && WindowStack.Instance.IsWindowExist())
            {
                this.find_target = false;
                this.IsSameModule = false;
                this.ViewControl.UnLockLayers();
                return;
            }
        }

        // Re-applies the Guide layer whenever the running step's target is on another layer while
        // focus mode is off. NGUITools.SetLayer sets the whole hierarchy.
        if (GlobalData.GuideNewData.IsDoing && this.curTarget != null && !GlobalData.GuideNewData.IsFocus && this.curTarget.gameObject.layer != UnityEngine.LayerMask.NameToLayer("Guide"))
        {
            NGUITools.SetLayer(this.curTarget.gameObject, UnityEngine.LayerMask.NameToLayer("Guide"));
        }

        // Nothing below runs while a step is active; the remaining code only tries to start this
        // step.
        if (GlobalData.GuideNewData.IsDoing)
        {
            return;
        }

        if (!CheckGuideCondition())
        {
            return;
        }
        // The step starts only when no delayed target search is pending and its module is present.
        if (!this.need_find_target && this.CheckModule())
        {
            this.DoGuide();
        }
    }

    /// <summary>
    /// Starts the step as soon as its module window is shown. It uses the same finish, stage and
    /// IsDoing gates as Update but skips CheckModule, because Execute has already matched the
    /// window name.
    /// </summary>
    private void OnOpenWindow()
    {
        if (GlobalData.GuideNewData.IsFinishGuide())
        {
            return;
        }

        if (this.StageControl == null || this.StageControl.StageData.isFinish)
        {
            return;
        }

        if (GlobalData.GuideNewData.IsDoing)
        {
            return;
        }

        if (this.stepData != null)
        {
            if (!CheckGuideCondition())
            {
                return;
            }
            this.DoGuide();
        }
    }

    /// <summary>
    /// Cancels any search in progress. If this step is the current one, it also clears the step's
    /// running state and the panel's guide display, so Update can start the step again later.
    /// </summary>
    private void OnCloseBefore()
    {
        GlobalData.GuideNewData.IsFinding = false;
        if (this.stepData != null && GlobalData.GuideNewData.CurStep == this.stepData.id)
        {
            GlobalData.GuideNewData.IsDoing = false;
            this.isNeedCheckView = false;
            this.need_find_target = false;
            this.find_target = false;
            this.ViewControl.ClearNewGuide();
        }
    }

    /// <summary>
    /// Decides whether the step's module is on screen and caches its root in currenParent. An empty
    /// guideModule always matches, with no root. When any window is open, the last recorded window
    /// name must equal guideModule; with no window open the name is not compared. The module is
    /// then looked up by name, and again with "(Clone)" appended so an instantiated prefab matches.
    /// IsSameModule ends true only when one of these lookups finds an object.
    /// </summary>
    private bool CheckModule()
    {
        if (this.stepData.guideModule.Equals(string.Empty))
        {
            this.IsSameModule = true;
            return true;
        }
        // For step 1105 the recorded name is set to the step's own module, so the window-name
        // comparison below always passes.
        if (stepData.id == 1105) {
            this.CurrentModuleName = (this.stepData.guideModule);
        }
        var isWindowsOpen = WindowStack.Instance.IsWindowExist();
        if (!((isWindowsOpen && this.stepData.guideModule.Equals(this.CurrentModuleName)) || !isWindowsOpen))
        {
            this.IsSameModule = false;
            return false;
        }
        this.IsSameModule = false;
        GameObject moudle = GameObject.Find((this.stepData.guideModule));
        if (moudle == null)
        {
            moudle = GameObject.Find((this.stepData.guideModule + "(Clone)"));
        }
        if (moudle != null)
        {
            this.currenParent = moudle.transform;
            this.currentModule = (this.stepData.guideModule);
            this.IsSameModule = true;
        }
        return this.IsSameModule;
    }
    #endregion

    #region 对外方法
    /// <summary>
    /// 是否执行当前步骤
    /// </summary>
    public bool IsDoing
    {
        // True only when a different step is running (CurStep is neither 0 nor this id) while this
        // interrupt-type step is in its module, meets its condition and holds a target. Because of
        // short-circuiting, CheckGuideCondition and its view-check side effects run only if the
        // earlier terms pass.
        get
        {
            return (GlobalData.GuideNewData.IsDoing
                && GlobalData.GuideNewData.CurStep != 0
                && GlobalData.GuideNewData.CurStep != stepData.id
                && this.IsSameModule
                && this.CheckGuideCondition()
                && this.curTarget != null
                && this.stepData.guideType == GuideNewType.GUIDE_INTERUPT);
        }
    }

    public GuideNewXmlData StepData
    {
        get
        {
            return this.stepData;
        }
    }

    /// <summary>
    /// Binds the data and controllers and renames the GameObject to the step id. For a
    /// VIEW_ACTIVITY step it seeds viewIsOpen from whether the condition's view object is already
    /// active, since otherwise only window events and OpenView set that flag.
    /// </summary>
    public void InitStep(GuideNewXmlData guideNewXmlData, GuidePanel viewControl, GuideStageControl stageControl)
    {
        this.stepData = guideNewXmlData;
        this.StageControl = stageControl;
        this.ViewControl = viewControl;
        this.transform.name = this.stepData.id.ToString();
        this.need_find_target = false;
        if (stepData.guideConditionType == GuideNewConditionType.VIEW_ACTIVITY) {
            var viewController = GameObject.Find(stepData.guideCondition);
            this.viewIsOpen = viewController != null && viewController.activeInHierarchy;
        }
    }

    /// <summary>
    /// guideCondition is parsed as an int for the stage, mission and fort cases; TryParse leaves it
    /// at 0 when the text is not numeric. For VIEW_ACTIVITY it is used as a view name instead. A
    /// guidePre above zero must name a finished step, or the result is false. The switch then
    /// overwrites the result, so for any other condition type the result is just whether guidePre
    /// was set and met. For example, guidePre 0 with such a type returns false.
    /// </summary>
    public bool CheckGuideCondition()
    {
        var  timeCheck=  stepData.guideCondition;
        int result = -1;
        int.TryParse(timeCheck, out result);
        bool has = false;
        if (stepData.guidePre > 0)
        {
            if (!CheckGuide(stepData.guidePre.ToString()))
            {
                return  false;
            }
            has = true;
        }

        switch (stepData.guideConditionType)
        {
            case GuideNewConditionType.GUIDE_STAGE: // 完成关卡
                has = GlobalData.GuideNewData.FinishStageList.Contains(result);
                break;
            case GuideNewConditionType.MISSION: // 完成任务
                // If the mission data is missing, the result keeps its prerequisite value.
                if (GlobalData.MissionDataMng.GCMissionVo != null)
                {
                    has = GlobalData.MissionDataMng.GCMissionVo.IsFinish(result);
                }
                break;
            case GuideNewConditionType.VIEW_ACTIVITY:// 看到界面
                has = CheckViewActivity(timeCheck);
                // The view keeps being checked unless it is visible while a step runs;
                // needShowView mirrors that flag.
                this.isNeedCheckView = !has || !GlobalData.GuideNewData.IsDoing;
                this.needShowView = isNeedCheckView ? timeCheck : string.Empty;
                break;
            case GuideNewConditionType.FINISH_FIGHT:// 坞堡状态
                // A fort id with no data counts as satisfied; a fort that is found must be in the
                // captured state.
                FortData fortData = GlobalData.CruciataVO.GetFrotById(result);
                if (fortData != null)
                {
                    if (fortData.state == FortState.capture)
                    {
                        has = true;
                    }
                }
                else
                {
                    has = true;
                }
                break;
        }
        return has;
    }
    #endregion

    #region 对内方法
    /// <summary>
    /// 执行指引
    /// </summary>
    public void DoGuide()
    {
        // A search for another step blocks this one, and a repeat call while this step's delayed
        // search is pending is ignored.
        if (GlobalData.GuideNewData.IsFinding && GlobalData.GuideNewData.CurStep != 0 && GlobalData.GuideNewData.CurStep != this.stepData.id)
        {
            return;

        }
        if (GlobalData.GuideNewData.IsFinding && this.need_find_target)
        {
            return;
        }
        // Claims the global search flag. UnlockGuide, OnCloseBefore or the camera branch below
        // clears it again.
        GlobalData.GuideNewData.IsFinding = true;
        switch (stepData.guideActionType)
        {
            case GuideActionType.NONE:
            case GuideActionType.CLICK_OBJECT:
                this.startPlayGuideTime = Time.realtimeSinceStartup;
                this.PlayGuide();
                break;
            case GuideActionType.MOVE_CAMERA:
                // A camera step becomes the current running step at once and broadcasts the
                // coordinate id held in guideAction.
                GlobalData.GuideNewData.SetCurStep(this.stepData);
                GlobalData.GuideNewData.IsDoing = true;
                GlobalData.GuideNewData.IsFinding = false;
                Messenger.Broadcast<int>("move_to_coordinate_by_id", stepData.guideAction);
                break;
        }
    }

    /// <summary>
    /// 开始指引
    /// </summary>
    private void PlayGuide()
    {
        // If the module is not on screen, the module state is reset and the guide is unlocked
        // instead of searched.
        if (!this.CheckModule())
        {
            this.FindGuideModule(stepData.guideModule);
            return;
        }
        this.curTarget = null;
        // need_find_target stays true until FindTargetResult, which stops Update and DoGuide from
        // starting a second search in the meantime.
        this.need_find_target = true;
        this.FindTarget();
    }


    private void FindTarget()
    {
        // Steps without a listener type resolve their target synchronously from the guideTarget
        // path. All others use the delayed search.
        if (this.stepData.guideAddListener == GuideNewAddListenerType.NONE)
        {
            this.find_target = SetTargets(stepData);
            this.FindTargetResult();
        }
        else
        {
            StartCoroutine(DelayFindeTarget());
        }
    }
    
    /// <summary>
    /// Waits 0.5 s of scaled game time through WaitForSeconds, then runs the search for the
    /// listener type. A listener type outside the switch leaves find_target true, so the step
    /// counts as found without a new target.
    /// </summary>
    private IEnumerator DelayFindeTarget() {
        yield return new WaitForSeconds(0.5f);
        find_target = true;
        switch (stepData.guideAddListener) {
            case GuideNewAddListenerType.CARD_CAN_LEVEL_UP:
                find_target = CheckCardQualityUp();
                break;
            case GuideNewAddListenerType.CARD_CAN_STAR_UP:
                find_target = CheckCardStarUp();
                break;
            case GuideNewAddListenerType.GET_CAN_ADD_EQUIP_CARD:
                find_target = this.CheckCardList(this.CompareCardEquip);
                break;
            case GuideNewAddListenerType.GET_CAN_LEVEL_UP_CARD:
                find_target = this.CheckCardList(this.CompareCardQuality);
                break;
            case GuideNewAddListenerType.GET_CAN_LEVEL_UP_SKILL:
                find_target = this.CheckStrategos(CheckSkillPosition, this.OnGetSkillButton);
                break;
            case GuideNewAddListenerType.GET_CAN_LEVEL_UP_STRATEGOS:
                find_target = this.GetLevelUpStrategosTarget(CheckSelectedStrategos);
                break;
            case GuideNewAddListenerType.GET_CAN_UP_STAR_CARD:
                find_target = this.CheckCardList(this.CompareCardStar);
                break;
            case GuideNewAddListenerType.GET_EQUIP_POSITION_CARD:
                find_target = this.CheckCardEquipPosition();
                break;
            case GuideNewAddListenerType.GET_EQUIP_POSITION_STRATEGOS:
                find_target = CheckStrategos(this.CheckEquipPosition);
                break;
            case GuideNewAddListenerType.GET_EQUIP_STRENGTHEN_POSITION:
                find_target = CheckEquipStrengthenPosition();
                break;
            case GuideNewAddListenerType.GET_CAN_STRENGTHEN_STRATEGOS:
                find_target = GetStrengthenStrategosTarget(CheckStrength);
                break;
        }
        FindTargetResult();
    }

    /// <summary>
    /// Ends the pending search. If nothing was found and no step is running, the guide is released
    /// through UnlockGuide.
    /// </summary>
    private void FindTargetResult()
    {
        this.need_find_target = false;
        if (!this.find_target && !GlobalData.GuideNewData.IsDoing)
        {
            this.UnlockGuide();
        }
    }

    /// <summary>
    /// isPlayNext is true when the strategos currently shown can already strengthen an equip, so
    /// the list scan only runs otherwise.
    /// </summary>
    private bool GetStrengthenStrategosTarget(Func<int, StrategosItemVO, bool> compareAction)
    {
        return GetStrategosTarget(CheckCurrentStrategosStrength(), compareAction);
    }

    /// <summary>
    /// isPlayNext is true when the strategos currently shown passes IsShoStrategosLv, so the list
    /// scan only runs otherwise.
    /// </summary>
    private bool GetLevelUpStrategosTarget(Func<int, StrategosItemVO, bool> compareAction) {
        return GetStrategosTarget(CheckCurrentStrategosLevelup(), compareAction);
    }

    /// <summary>
    /// When isPlayNext is true, it broadcasts nextStep with this step's data and reports success
    /// without setting a target. Otherwise it scans the strategos container with compareAction.
    /// </summary>
    private bool GetStrategosTarget(bool isPlayNext, Func<int, StrategosItemVO, bool> compareAction)
    {
        bool find = true;
        if (isPlayNext)
        {
            Messenger.Broadcast<GuideNewXmlData>(NewGuideEvent.nextStep.ToString(), this.stepData);
        }
        else
        {
            find = this.CheckStrategos(compareAction);
        }
        return find;
    }
    /// <summary>
    /// 强化界面武将装备栏
    /// </summary>
    /// <returns></returns>
    private bool CheckEquipStrengthenPosition()
    {
        // CanStrengthEquip returning -1 fails. An index of 0 broadcasts nextStep instead of
        // highlighting. Any other index i highlights child "Equip_Item" + (i+1); for example,
        // index 2 highlights Equip_Item3.
        if (this.currenParent == null)
        {
            return false;
        }
        Transform panel = this.currenParent;
        if (panel == null)
        {
            return false;
        }

        var strategosStrengthenPanel = panel.GetComponent<StrategosStrengthenPanel>();
        if (strategosStrengthenPanel.CurrentStrategos == null)
        {
            return false;
        }

        var equipIndex =GlobalData.Strategosvo.CanStrengthEquip(strategosStrengthenPanel.CurrentStrategos);
        if (equipIndex == -1)
        {
            return false;
        }
        else if(equipIndex == 0) {
            Messenger.Broadcast<GuideNewXmlData>(NewGuideEvent.nextStep.ToString(), this.stepData);
        }else{
            this.curTarget = panel.FindChild("Equip_Item"+(equipIndex+1));
            this.ViewControl.ShowGuideEffect(0, 1, this.curTarget, this.stepData);
        }
        return true;
    }
    /// <summary>
    ///强化武将 轮训 已经穿戴忠义武将
    /// </summary>
    /// <param name="index"></param>
    /// <param name="strategos"></param>
    /// <returns></returns>
    private bool CheckStrength(int index, StrategosItemVO strategos) {
        // index selects the strategos list entry instead of using the passed strategos, so the
        // container's i-th child is paired with StrategosListData[i].
        StrategosItemVO vo = GlobalData.Strategosvo.StrategosListData[index] as StrategosItemVO;
        if (vo == null) {
            return false;
        }
        return GlobalData.Strategosvo.CanStrengthEquip(vo)!=-1;
    }

    private Transform OnGetSkillButton(Transform itemTransform)
    {
        // CheckStrategos uses this as its callback, so the highlight lands on the row's
        // Button_Update child instead of the row itself.
        return itemTransform.FindChild("Button_Update");
    }

    private bool CheckCurrentStrategosLevelup()
    {
        if (this.currenParent == null)
        {
            return false;
        }
        // Reads the selected strategos from the StrategosPanel on the module root; it is false
        // when there is no root or no selection.
        StrategosPanel strategosPanel = this.currenParent.GetComponent<StrategosPanel>();
        if (strategosPanel.CurrentStrategos == null)
        {
            return false;
        }

        return GlobalData.Strategosvo.IsShoStrategosLv(strategosPanel.CurrentStrategos.StrategosId);

    }

    private bool CheckCurrentStrategosStrength()
    {
        if (this.currenParent == null)
        {
            return false;
        }
        StrategosPanel strategosPanel = this.currenParent.GetComponent<StrategosPanel>();
        if (strategosPanel.CurrentStrategos == null)
        {
            return false;
        }

        return GlobalData.Strategosvo.CanStrengthEquip(strategosPanel.CurrentStrategos)!=-1;
        
    }

    /// <summary>
    /// 是否已选阵型武将
    /// </summary>
    /// <param name="index"></param>
    /// <param name="strategos"></param>
    /// <returns></returns>
    private bool CheckSelectedStrategos(int index, StrategosItemVO strategos)
    {
        // As in CheckStrength, the container's i-th child is paired with StrategosListData[i].
        StrategosItemVO vo = GlobalData.Strategosvo.StrategosListData[index] as StrategosItemVO;
        if (vo == null)
        {
            return false;
        }
        return GlobalData.Strategosvo.IsShoStrategosLv(vo.StrategosId);
    }


    /// <summary>
    /// 是否有可升级的武将技能
    /// </summary>
    /// <param name="index"></param>
    /// <param name="strategos"></param>
    private bool CheckSkillPosition(int index, StrategosItemVO strategos)
    {
        // The i-th container child is paired with the i-th skill of the selected strategos.
        return strategos.StrategosSkillList[index].isUpLevel;
    }

    /// <summary>
    /// 是否有可装备的一键装备
    /// </summary>
    /// <param name="index"></param>
    /// <param name="strategos"></param>
    private bool CheckEquipPosition(int index, StrategosItemVO strategos)
    {
        // Children beyond the strategos' equip count never match.
        if (strategos.StrategosEquips.Count <= index)
        {
            return false;
        }
        else
        {
            return strategos.StrategosEquips[index].State == (int)StrategosEquipState.CanEquipNoExist;
        }
    }

    /// <summary>
    /// Shared scan for strategos lists. Under the module root it finds the container named
    /// guideTarget and highlights the first child whose index satisfies compareAction for the
    /// selected strategos, redirected through CallBack when one is given. An empty container flags
    /// the view for rechecking and fails. No match returns false without touching curTarget.
    /// </summary>
    private bool CheckStrategos(Func<int, StrategosItemVO, bool> compareAction, Func<Transform, Transform> CallBack = null)
    {
        if (this.currenParent == null)
        {
            return false;
        }
        StrategosPanel strategosPanel = this.currenParent.GetComponent<StrategosPanel>();
        if (strategosPanel.CurrentStrategos == null)
        {
            return false;
        }

        Transform container = this.currenParent.FindChild(this.stepData.guideTarget);
        if (container == null)
        {
            return false;
        }

        int childCount = container.childCount;
        if (childCount == 0)
        {
            this.isNeedCheckView = true;
            this.needShowView = stepData.guideCondition;
            return false;
        }

        for (int i = 0; i < childCount; i++)
        {
            Transform child = container.GetChild(i);
            if (compareAction(i, strategosPanel.CurrentStrategos))
            {
                if (CallBack != null)
                {
                    child = CallBack(child);
                }
                this.curTarget = child;
                this.ViewControl.ShowGuideEffect(0, 1, child, this.stepData);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 武将可装备
    /// </summary>
    private bool CheckCardEquipPosition()
    {
        if (this.currenParent == null)
        {
            return false;
        }

        GuideNewXmlData stepData = this.stepData;

        CardVO cardVo = this.currenParent.GetComponent<CardPropertyPanel>().EntityCardVo;
        if (cardVo == null)
        {
            return false;
        }
        // CanEquipCard returns -1 when nothing can be equipped; any other value is the slot's
        // child index inside guideTarget. The highlight goes on the first collider found in that
        // slot.
        int not_equip = Util.Instance.CanEquipCard(cardVo);
        if (not_equip != -1)
        {
            Transform target = this.currenParent.FindChild(stepData.guideTarget).GetChild(not_equip);
            Collider collider = target.GetComponentInChildren<Collider>();
            this.curTarget = collider.transform;
            this.ViewControl.ShowGuideEffect(0, 1, this.curTarget, this.stepData);
            return true;
        }
        return false;

    }

    /// <summary>
    /// 武将可以升质
    /// </summary>
    /// <returns></returns>
    private bool CheckCardQualityUp()
    {
        if (this.currenParent == null)
        {
            return false;
        }

        GuideNewXmlData stepData = this.stepData;

        CardVO cardVo = this.currenParent.GetComponent<CardPropertyPanel>().EntityCardVo;
        if (cardVo == null)
        {
            return false;
        }
        // Only a card with quality at most 1 is guided; higher qualities never match.
        if (cardVo.CardQuality > 1)
        {
            return false;
        }
        if (CompareCardQuality(cardVo))
        {
            this.curTarget = this.currenParent.FindChild(stepData.guideTarget);
            this.ViewControl.ShowGuideEffect(0, 1, this.curTarget, this.stepData);
            return true;
        }
       
        return false;
    }

    /// <summary>
    /// 可以升星
    /// </summary>
    /// <returns></returns>
    private bool CheckCardStarUp()
    {
        if (this.currenParent == null)
        {
            return false;
        }

        GuideNewXmlData stepData = this.stepData;

        CardVO cardVo = this.currenParent.GetComponent<CardPropertyPanel>().EntityCardVo;
        if (cardVo == null)
        {
            return false;
        }
        // Only a card with star at most 1 is guided; higher stars never match.
        if (cardVo.CardStar > 1)
        {
            return false;
        }
        if (CompareCardStar(cardVo))
        {
            this.curTarget = this.currenParent.FindChild(stepData.guideTarget);
            this.ViewControl.ShowGuideEffect(0, 1, this.curTarget, this.stepData);
            return true;
        }

        return false;
    }

    private bool CompareCardStar(CardVO cardVo)
    {
        return Util.Instance.CanUpCardStar(cardVo);
    }

    private bool CompareCardEquip(CardVO cardVo)
    {
        return Util.Instance.CanEquipCard(cardVo) != -1;
    }

    private bool CompareCardQuality(CardVO cardVo)
    {
        return Util.Instance.CanUpCardQuality(cardVo);
    }

    /// <summary>
    /// Scans the card grid named guideTarget and highlights the first child whose card satisfies
    /// compareAction. Each child must carry a SmallCardPrefabInfoManager. An empty grid marks the
    /// view for rechecking instead.
    /// </summary>
    private bool CheckCardList(Func<CardVO, bool> compareAction)
    {
        if (this.currenParent == null)
        {
            return false;
        }
            Transform container = this.currenParent.FindChild(this.stepData.guideTarget);
        if (container == null)
        {
            return false;
        }
        int childCount = container.childCount;
        if (childCount == 0)
        {
            this.isNeedCheckView = true;
            this.needShowView = stepData.guideCondition;
            return false;
        }
        for (int i = 0; i < childCount; i++)
        {
            Transform child = container.GetChild(i);
            CardVO card = child.GetComponent<SmallCardPrefabInfoManager>().cardVo;
            if (compareAction(card))
            {
                this.curTarget = child;
                this.ViewControl.ShowGuideEffect(0, 1, child, this.stepData);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 未找到指导模块
    /// </summary>
    /// <param name="moduleName"></param>
    private void FindGuideModule(string moduleName)
    {
        // Clears the module state and attempts the unlock.
        this.IsSameModule = false;
        this.currenParent = null;
        this.UnlockGuide();
    }


    /// <summary>
    /// 设置目标
    /// </summary>
    /// <param name="dic"></param>
    private bool SetTargets(GuideNewXmlData dic)
    {
        if (this.currenParent == null)
        {
            return false;
        }
        // Restarts the unlock timer at the moment of the search.
        this.startPlayGuideTime = Time.realtimeSinceStartup;
        string guideTarget = dic.guideTarget;
        // guideTarget is a list of entries separated by '-', each written as "name", "name:n" or
        // "name:n:child". For example, "Grid:2:Icon" finds Grid under the module root, takes its
        // second item and then that item's Icon child. Items follow UIGrid order when Grid has a
        // UIGrid, and transform order otherwise.
        string[] targets = guideTarget.Split('-');
        return FindTargets(targets);
    }

    /// <summary>
    /// Walks the entries in order. A missing named child stops with false. Each resolved active
    /// target becomes curTarget and is highlighted with its index, so the last active entry wins.
    /// The result is whether curTarget is set.
    /// </summary>
    private bool FindTargets(string[] targets)
    {
        for (int i = 0; i < targets.Length; i++)
        {
            string[] tar = targets[i].Split(':');
            Transform target = this.currenParent.FindChild(tar[0]);
            if (target == null)
            {
                return false;
            }
            if (tar.Length > 1)
            {
                // n is 1-based, so "Grid:1" selects index 0.
                int childIndex = int.Parse(tar[1]) - 1;
                // A container that does not hold the n-th entry yet (empty, or a list still
                // filling) stops the whole walk, so later targets are not searched.
                UIGrid grid = target.GetComponent<UIGrid>();
                if (((grid != null) ? grid.GetChildList().Count : target.childCount) <= childIndex)
                    break;
                target = (grid != null) ? grid.GetChildList()[childIndex] : target.GetChild(childIndex);
                if (target != null && tar.Length == 3)
                {
                    target = target.FindChild(tar[2]);
                }
            }
            this.DealTarget(i, targets.Length, target);
        }
        return (this.curTarget != null);
    }

    private void DealTarget(int index, int len, Transform target)
    {
        // Missing or inactive targets are skipped, leaving any earlier target in place.
        if (target == null || !target.gameObject.activeInHierarchy)
        {
            return;
        }
        this.curTarget = target;
        this.ViewControl.ShowGuideEffect(index, len, target, this.stepData);
    }

    /// <summary>
    /// 解锁执行引导
    /// </summary>
    private void UnlockGuide()
    {
        // Releases the global search flag unless this step is the current one. The unlock event is
        // broadcast only once more than defaultTime (3 s) has passed since the search started; a
        // failure 1 s after the search began broadcasts nothing.
        if (this.stepData.id != GlobalData.GuideNewData.CurStep)
        {
            GlobalData.GuideNewData.IsFinding = false;
        }
        if ((Time.realtimeSinceStartup - this.startPlayGuideTime) > defaultTime)
        {
            BroadcastUnlockEvent();
        }

    }

    private static void BroadcastUnlockEvent()
    {
        Messenger.Broadcast(NewGuideEvent.unLockGuideViewControls.ToString());
    }
      
    private bool CheckGuide(string str)
    {
        // Passes when any '|'-separated step id is finished; for example, "12|15" passes if either
        // step 12 or step 15 is finished.
        var vars = str.Split('|');
        for (int i = 0; i < vars.Length; i++)
        {
            if (GlobalData.GuideNewData.IsFinishStep(int.Parse(vars[i])))
            {
                return true;
            }
        }
        return false;
    }

    private bool CheckViewActivity(string str)
    {
        var viewController = GameObject.Find(str);
        // A view counts as seen only if its object exists, is active in the hierarchy, and a
        // window event, InitStep or OpenView has marked it open.
        return viewController != null && viewController.activeInHierarchy && viewIsOpen;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Unregisters from WindowStack so a destroyed step no longer receives window events.
        this.RemoveWindowListener();
    }

    public bool viewIsOpen { get; set; }

    #endregion

    public void OpenView(string viewName){
        // Null or empty names are ignored. Otherwise viewIsOpen becomes true only for the step's
        // own module and false for any other view.
        if (string.IsNullOrEmpty(viewName)) return;
        this.viewIsOpen = stepData.guideModule.Equals(viewName);
    }
}
