/*
 * Drives the beginner guide over the UI. It waits for guide data and for the big map to be ready,
 * then picks the first unfinished stage whose conditions match and highlights that stage's target
 * with a frame and text bubble. While this happens, both cameras' event masks are narrowed to one
 * layer. GuidePanel listens on the Messenger for server replies, mission, card and bag updates,
 * and view openings. Each of these either re-runs the start check or finishes the step on screen.
 * It keeps one GuideStageControl per unfinished stage, pairing that stage's data with a
 * GuideStepControl child object. Shared progress lives in GlobalData.GuideNewData, whose IsDoing
 * flag stops a second guide from starting while one is shown.
 */
using Civil.Const;
using Civil.Data.Card;
using Civil.Data.Mission;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// Initialize must run before the handlers, because they use the cameras, sprites, stage list and
/// listeners it sets up; OnDestroy undoes that setup.
/// </summary>
public class GuidePanel : ScriptBehaviour 
{
    /// <summary>
    /// Set only by the initBigmapFinish event; until then WaitToGuide and ShowFocus keep waiting,
    /// so no guide appears before the big map reports ready.
    /// </summary>
    private bool EnterBigmap = false;
    /// <summary>
    /// Local positions of the label inside its bubble, one for each text side; SetText picks
    /// between them.
    /// </summary>
    private readonly Vector3 textRightPosition = new Vector3(30, -2);
    private readonly Vector3 textLeftPosition = new Vector3(18, -2);
    /// <summary>
    /// One entry per unfinished stage, rebuilt by AddListenerStage; curStageControls holds only the
    /// stages that matched in the last GetCurStageControls pass.
    /// </summary>
    private List<GuideStageControl> stageControls = new List<GuideStageControl>();
    private List<GuideStageControl> curStageControls = new List<GuideStageControl>();
    /// <summary>
    /// Step configuration keyed by step id; it is indexed with CurStep only after CurStep has been
    /// checked against 0.
    /// </summary>
    private Dictionary<int, GuideNewXmlData> XmlData = GlobalData.GuideNewData.XmlData;
    /// <summary>
    /// Helper object that ShowFocus reparents to work out the target's position in this panel's
    /// local space.
    /// </summary>
    private GameObject posGo;
    private GameObject container;
    /// <summary>
    /// Two highlight frames chosen by index; frame 0 also anchors the text bubble in SetText.
    /// </summary>
    private UISprite[] spriteTargets;
    private UISprite spriteLabelBg;
    private UILabel labelContent;
    private Transform guideContainer;
    private UICamera mainCamera;
    private UICamera bigmapCamera;
    /// <summary>
    /// Masks saved from both cameras so that FreeLayers can restore them after LockLayers narrows
    /// them.
    /// </summary>
    private LayerMask mainMask;
    private LayerMask bigmapMask;
    private NewGuideViewControl viewControl;
    public BigMapInstance instance;

    /// <summary>
    /// 初始化
    /// </summary>
    public void Initialize()
    {
        // Both cameras are looked up by scene path, and their masks are read right away, before
        // anything can lock them.
        mainCamera = GameObject.Find("UI Root/Camera").GetComponent<UICamera>();
        bigmapCamera = GameObject.Find("DraggableCamera").GetComponent<UICamera>();
        mainMask = mainCamera.eventReceiverMask;
        bigmapMask = bigmapCamera.eventReceiverMask;
        guideContainer = (Find("GuideContainer") as GameObject).transform;
        // The hidden guideContainer is where ClearNewGuide parks the frames and bubble while no
        // guide is shown.
        NGUITools.SetActive(guideContainer.gameObject, false);
        container = Find("Container") as GameObject;
        spriteTargets = new UISprite[2];
        spriteTargets[0] = Find("Sprite_Target0") as UISprite;
        spriteTargets[1] = Find("Sprite_Target1") as UISprite;
        spriteLabelBg = Find("Sprite_LabelBg") as UISprite;
        labelContent = Find("Label_Content") as UILabel;
        // Runs after the sprites are found, so the guard in ClearNewGuide passes and every widget
        // starts hidden under guideContainer.
        ClearNewGuide();
        posGo = NGUITools.AddChild(gameObject);
        posGo.name = "posGo";
        viewControl = NGUITools.AddMissingComponent<NewGuideViewControl>(gameObject);
        viewControl.ParPanel = this;
        // Cleared here because CheckGuideCondition returns at once while IsDoing is set, and
        // GuideNewData is global state.
        GlobalData.GuideNewData.IsDoing = false;
        XmlData = GlobalData.GuideNewData.XmlData;

        // Every listener added here has a matching RemoveListener in OnDestroy; add or remove them
        // in pairs.
        Messenger.AddListener(NewGuideEvent.GC_NEWGUID_REQUEST.ToString(), GC_NEWGUID_REQUEST);
        Messenger.AddListener<GcMissionVo>(MissionEvent.GET_MISSION_DATA.ToString(), GetMissionData);
        Messenger.AddListener<int>(MissionEvent.FINISH_MISSHION.ToString(), OnFinishMissionHandler);
        Messenger.AddListener<GuideNewXmlData>(NewGuideEvent.FINISH_GUIDE.ToString(), OnNextStep);
        Messenger.AddListener(CardSystemEvent.CARD_EQUIP.ToString(), GC_CARD_EQUIP);
        Messenger.AddListener(CardSystemEvent.GC_BEGINNER_CARD.ToString(), GC_CARD_BEGINNER);
        Messenger.AddListener<int>(CardSystemEvent.RESET_CARD_LIST.ToString(), OnCardListChange);
        Messenger.AddListener(NewGuideEvent.MOVE_CAMERA_FINISH.ToString(), OnMoveCameraEnd);
        Messenger.AddListener<int>(BagEvent.UPDATE_ITEM_NUM.ToString(), UpdateItemNum);
        Messenger.AddListener<ItemVo>(BagEvent.UPDATE_ITEM_INFO.ToString(), AddItem);
        Messenger.AddListener(NewGuideEvent.CHECK_EXTEND_LOCK_GUIDE.ToString(), OnCheckLockStatus);
        Messenger.AddListener<int>(CardSystemEvent.SET_STRENGTHEN_MATREIAL.ToString(), OnFindTargetAgain);
        Messenger.AddListener<int>(CardSystemEvent.SET_STARUP_MATERIAL.ToString(), OnCardListChange);
        Messenger.AddListener("initBigmapFinish", OnInitBigmapFinish);
        Messenger.AddListener<string>(NewGuideEvent.OPEN_VIEW.ToString(), OnOpenView);
        // Without loaded guide data the server is asked first, and the GC_NEWGUID_REQUEST handler
        // builds the stages; with data already loaded, the start check runs directly.
        if (!GlobalData.GuideNewData.IsInit) {
            NewGuideDataModel.Instance.CG_NEWGUID_REQUEST();
        }else {
            CheckGuideCondition();
        }
    }
    /// <summary>
    /// Restores both camera masks and clears the shared flags, so a later panel does not find
    /// IsDoing, IsFinding or IsFocus still set.
    /// </summary>
    protected override void OnDestroy() {
        base.OnDestroy();
        UnLockLayers();
        curStageControls.Clear();
        stageControls.Clear();

        GlobalData.GuideNewData.IsDoing = false;
        GlobalData.GuideNewData.IsFinding = false;
        GlobalData.GuideNewData.IsFocus = false;
        Messenger.RemoveListener(NewGuideEvent.GC_NEWGUID_REQUEST.ToString(), GC_NEWGUID_REQUEST);
        Messenger.RemoveListener<GcMissionVo>(MissionEvent.GET_MISSION_DATA.ToString(), GetMissionData);
        Messenger.RemoveListener<int>(MissionEvent.FINISH_MISSHION.ToString(), OnFinishMissionHandler);
        Messenger.RemoveListener<GuideNewXmlData>(NewGuideEvent.FINISH_GUIDE.ToString(), OnNextStep);
        Messenger.RemoveListener(CardSystemEvent.CARD_EQUIP.ToString(), GC_CARD_EQUIP);
        Messenger.RemoveListener(CardSystemEvent.GC_BEGINNER_CARD.ToString(), GC_CARD_BEGINNER);
        Messenger.RemoveListener<int>(CardSystemEvent.RESET_CARD_LIST.ToString(), OnCardListChange);
        Messenger.RemoveListener(NewGuideEvent.MOVE_CAMERA_FINISH.ToString(), OnMoveCameraEnd);
        Messenger.RemoveListener<int>(BagEvent.UPDATE_ITEM_NUM.ToString(), UpdateItemNum);
        Messenger.RemoveListener<ItemVo>(BagEvent.UPDATE_ITEM_INFO.ToString(), AddItem);
        Messenger.RemoveListener(NewGuideEvent.CHECK_EXTEND_LOCK_GUIDE.ToString(), OnCheckLockStatus);
        Messenger.RemoveListener<int>(CardSystemEvent.SET_STRENGTHEN_MATREIAL.ToString(), OnFindTargetAgain);
        Messenger.RemoveListener<int>(CardSystemEvent.SET_STARUP_MATERIAL.ToString(), OnCardListChange);
        Messenger.RemoveListener("initBigmapFinish", OnInitBigmapFinish);
        Messenger.RemoveListener<string>(NewGuideEvent.OPEN_VIEW.ToString(), OnOpenView);
    }

    /// <summary>
    /// Re-shows both frames, the bubble and the container without checking IsDoing or relocking
    /// input.
    /// </summary>
    public void OnShowGuide() {
        spriteTargets[0].gameObject.SetActive(true);
        spriteTargets[1].gameObject.SetActive(true);
        spriteLabelBg.gameObject.SetActive(true);
        container.SetActive(true);
    }
    /// <summary>
    /// Acts only while a guide is shown; UnLockLayers also clears IsDoing, so a later
    /// CheckGuideCondition can start the guide again.
    /// </summary>
    public void OnHideGuide() {
        if (GlobalData.GuideNewData.IsDoing) {
            spriteTargets[0].gameObject.SetActive(false);
            spriteTargets[1].gameObject.SetActive(false);
            spriteLabelBg.gameObject.SetActive(false);
            container.SetActive(false);
            UnLockLayers();
        }
    }
    /// <summary>
    /// 打开窗口响应
    /// </summary>
    /// <param name="viewName"></param>
    private void OnOpenView(string viewName) {
        // Ignored while a guide is shown; otherwise the step of every unfinished stage is told
        // which view opened, including stages that did not match in the last pass.
        if (GlobalData.GuideNewData.IsDoing) {
            return;
        }
        var count = stageControls.Count;
        for (int i = 0; i < count; i++) {
            if (stageControls[i].StageData.isFinish) continue;
            stageControls[i].GuideStep.OpenView(viewName);
        }
    }
    private void OnInitBigmapFinish() {
        EnterBigmap = true;
    }
    /// <summary>
    /// 消耗卡牌，重新找目标
    /// </summary>
    private void OnFindTargetAgain(int itemId) {
        // Each current stage whose step is active is run again so it looks for its target anew;
        // IsDoing is cleared first because ShowGuideEffect returns early while it is set.
        var count = curStageControls.Count;
        for (int i = 0; i < count; i++) {
            if (curStageControls[i].GuideStep.IsDoing) {
                GlobalData.GuideNewData.IsDoing = false;
                curStageControls[i].GuideStep.DoGuide();
            }
        }
    }

    /// <summary>
    /// 检查是否显示锁
    /// </summary>
    private void OnCheckLockStatus() {
        // Input is unlocked only when no current stage has an active step; a single active step
        // keeps the layers locked.
        bool isFindingTarget = false;
        var count = curStageControls.Count;
        for (int i = 0; i < count; i++) {
            isFindingTarget = isFindingTarget || curStageControls[i].GuideStep.IsDoing;
        }
        if (!isFindingTarget) {
            UnLockLayers();
        }
    }

    /// <summary>
    /// Started by CheckGuideCondition. Input is locked before the stages are searched; the lock is
    /// released if no stage started a guide, and the masks are freed again when the step that
    /// started has type FREE.
    /// </summary>
    private IEnumerator WaitToGuide() {
        yield return new WaitForEndOfFrame();
        // Waits until the big map has reported initBigmapFinish and no prioritized UI window is
        // queued or busy, so the guide never starts over a popup that would cover its target.
        while (!EnterBigmap || SingletonMono<UIPriorityManager>.Instance.ListCount > 0 || SingletonMono<UIPriorityManager>.Instance.busy) {
            yield return new WaitForEndOfFrame();
        }
        LockLayers();
        GetCurStageControls();
        // IsDoing still false here means that no stage started a guide during GetCurStageControls,
        // so the lock taken above is released.
        if (!GlobalData.GuideNewData.IsDoing) {
            UnLockLayers();
            yield break;
        }
        // CurStep 0 is excluded before the dictionary lookup, which would throw for a missing key.
        if (GlobalData.GuideNewData.CurStep != 0 &&
            XmlData[GlobalData.GuideNewData.CurStep].guideType == GuideNewType.FREE) {
            FreeLayers();
        }
    }
    /// <summary>
    /// 获取当前开启的引导阶段
    /// </summary>
    public void GetCurStageControls() {
        // Emptied on every pass, so afterwards it lists only the stages matched in this call.
        curStageControls.Clear();
        // The stages are rebuilt here when the list is empty and the guide is not yet finished.
        if (stageControls == null || (stageControls.Count == 0 && !GlobalData.GuideNewData.IsFinishGuide())) {
            AddListenerStage();
        }
        var count = stageControls.Count;
        for (int i = 0; i < count; i++) {
            GuideStageControl stage = stageControls[i];
            // IsMatchCondition runs CheckFinishCondition, which can finish and advance this stage,
            // so the call may replace stage.StageData.
            if (stage.IsMatchCondition()) {
                curStageControls.Add(stage);
                stage.DoGuide();
            }
            // Stops at the first stage that starts a guide, so at most one stage is shown at a
            // time.
            if (GlobalData.GuideNewData.IsDoing) {
                break;
            }
        }
    }
    /// <summary>
    /// GetMissionData also calls this, passing 0; the mission id is not read.
    /// </summary>
    private void OnFinishMissionHandler(int missionid) {
        if (XmlData == null) {
            UnLockLayers();
            return;
        }
        CheckGuideCondition();
    }
    /// <summary>引导开始</summary>
    private void CheckGuideCondition() {
        // Skipped while a guide is shown or before the data is loaded. Once every stage is done,
        // input is released instead of the coroutine being started.
        if (GlobalData.GuideNewData.IsDoing || !GlobalData.GuideNewData.IsInit) {
            return;
        }
        if (GlobalData.GuideNewData.IsFinishGuide()) {
            UnLockLayers();
            return;
        }
        StartCoroutine(WaitToGuide());
    }
    /// <summary>
    /// 引导特效
    /// </summary>
    /// <param name="itemTransform">目标</param>
    /// <param name="dic">配置</param>
    public void ShowGuideEffect(int  index, int len, Transform itemTransform, GuideNewXmlData dic) {
        // Only the first caller is shown: once IsDoing is set, other targets are ignored until the
        // step finishes or UnLockLayers clears the flag. ShowFocus works out the rect count from
        // guideRects.
        if (GlobalData.GuideNewData.IsDoing) {
            return;
        }
        // Input is locked and IsFocus is set before the coroutine starts, so both stay set during
        // the focus animation.
        LockLayers();
        GlobalData.GuideNewData.IsFinding = false;
        GlobalData.GuideNewData.IsDoing = true;
        GlobalData.GuideNewData.IsFocus = true;
        GlobalData.GuideNewData.SetCurStep(dic);
        StartCoroutine(ShowFocus(index, dic, itemTransform));
    }
    /// <summary>
    /// Waits under the same conditions as WaitToGuide. For a focus step it then shrinks a frame
    /// from five times its size and moves it onto the target before placing the highlight, the text
    /// and the sound.
    /// </summary>
    private IEnumerator ShowFocus(int  index, GuideNewXmlData dic, Transform itemTransform) {
        yield return new WaitForEndOfFrame();
        while (!EnterBigmap || SingletonMono<UIPriorityManager>.Instance.ListCount > 0 || SingletonMono<UIPriorityManager>.Instance.busy) {
            yield return new WaitForEndOfFrame();
        }
	
        if (dic != null) {
            // guideRects holds one width_height entry per target, separated by ':', for example
            // 120_80:200_60; index selects the entry, and two entries mean a drag.
            string[] rects = dic.guideRects.Split(':');
            if (dic.guideFocus) {
                // Parenting posGo to the target at local zero and then back to the panel leaves it
                // at the target's position in panel space, because Unity keeps the world position
                // when a parent changes.
                posGo.transform.parent = itemTransform;
                posGo.transform.localPosition = Vector3.zero;
                spriteTargets[index].transform.parent = transform;
                spriteTargets[index].gameObject.SetActive(true);
                spriteTargets[index].SetRect(0, 0, 100, 100);
                // The pulse tween stays off during the fly-in; ClickOrDragTarget turns it back on
                // once the frame sits on the target.
                spriteTargets[index].transform.GetComponent<TweenScale>().enabled = false;
                yield return null;
                spriteTargets[index].transform.localPosition = Vector3.zero;
                // Timing: the scale goes from 5 to 1 over 0.2 s, then a 0.6 s pause, then a 0.4 s
                // move to posGo, about one second in total before the final highlight.
                spriteTargets[index].transform.localScale = Vector3.one * 5;
                yield return null;
                LeanTween.scale(spriteTargets[index].gameObject, Vector3.one, 0.2f);
                posGo.transform.parent = transform;
                yield return new WaitForSeconds(0.6f);
                LeanTween.moveLocal(spriteTargets[index].gameObject, posGo.transform.localPosition, 0.4f);
                yield return new WaitForSeconds(0.4f);
            }
            yield return null;
            bool isFree = dic.guideType == GuideNewType.FREE;
            if (isFree) {
                FreeLayers();
            }
            // For 120_80:200_60, rects.Length is 2, so ClickOrDragTarget treats the target as a
            // drag.
            ClickOrDragTarget(index, rects.Length, itemTransform, rects[index], isFree); // 设置需要点击的目标
            SetText(dic);
            if (dic.guideAudio > 0) {
                AudioManager.Play(dic.guideAudio.ToString());
            }
            GlobalData.GuideNewData.IsFocus = false;
        }
        yield return null;
    }
    /// <summary>
    /// 设置说明
    /// </summary>
    public void SetText(GuideNewXmlData dic) {
        // NONE leaves the bubble hidden where ClearNewGuide put it.
        if (dic.guideTextSide == GuideNewTextSide.NONE) {
            return;
        }
        bool isLeft = dic.guideTextSide == GuideNewTextSide.LEFT;
        spriteLabelBg.flip = isLeft ? UIBasicSprite.Flip.Nothing : UIBasicSprite.Flip.Horizontally;
        // The bubble is placed in the parent space of frame 0 and relative to that frame,
        // whichever index the step used.
        spriteLabelBg.transform.parent = spriteTargets[0].transform.parent;
        Vector3 labelBgPosition = spriteTargets[0].transform.localPosition;
        labelContent.text = LS.StrWithCharp(dic.guideText);
        // Long text is capped at GuideTextWidth and grows in height instead of widening the
        // bubble.
        if(labelContent.width > GameCommonValue.GuideTextWidth) {
            labelContent.overflowMethod = UILabel.Overflow.ResizeHeight;
            labelContent.width = GameCommonValue.GuideTextWidth;
        }
        labelContent.MakePixelPerfect();
        // Padding around the label: a 200 by 40 label gives a 250 by 76 background.
        spriteLabelBg.width = labelContent.width + 50;
        spriteLabelBg.height = labelContent.height + 36;
        if (isLeft) {
            labelContent.transform.localPosition = textLeftPosition;
            // Left example: a target at x 0 that is 100 wide, with a bubble 250 wide, gives x = 0
            // - (250 + 50 + 20) = -320; on the right side the same target gives x = 50 + 20 = 70.
            labelBgPosition.x -= spriteLabelBg.width + spriteTargets[0].width * 0.5f + 20;
        }else {
            labelBgPosition.x += spriteTargets[0].width * 0.5f + 20;
            labelContent.transform.localPosition = textRightPosition;
        }
        spriteLabelBg.transform.localPosition = labelBgPosition;
        spriteLabelBg.transform.localScale = Vector3.one;

        // textTop moves the bubble under the panel itself; Unity keeps its world position, so only
        // its place in the hierarchy changes.
        if (dic.textTop) {
            spriteLabelBg.transform.parent = transform;
        }
        NGUITools.SetActive(spriteLabelBg.gameObject, true);
    }
    /// <summary>
    /// 设置需要点击(拖动)的目标
    /// </summary>
    public void ClickOrDragTarget(int index, int len, Transform target, string rects, bool isFree) {
        // A missing or destroyed target returns before any copy is made or any frame is placed.
        if (target == null || target.gameObject == null) {
            return;
        }
        // Two rects mean the step expects a drag; otherwise it expects a click. isFree is passed
        // on to the view control.
        if (len == 2) {
            viewControl.CopyDragObject(target, isFree);
        }else {
            viewControl.CopyClickObject(target, isFree);
        }
        spriteTargets[index].transform.parent = target;
        spriteTargets[index].gameObject.SetActive(true);
        string[] arry = rects.Split('_');
        // rects must be width_height, for example 120_80 for a 120 by 80 frame; an entry in any
        // other shape throws here.
        spriteTargets[index].SetRect(0, 0, int.Parse(arry[0]), int.Parse(arry[1]));
        spriteTargets[index].transform.localPosition = Vector3.zero;
        spriteTargets[index].transform.GetComponent<TweenScale>().enabled = true;
    }
    /// <summary>
    /// 获取引导相关信息
    /// </summary>
    private void GC_NEWGUID_REQUEST() {
        // Handles the guide data reply; if every stage is already finished, no stages are built
        // and input is released.
        if (GlobalData.GuideNewData.IsFinishGuide()) {
            UnLockLayers();
            return;
        }
        AddListenerStage();
        CheckGuideCondition();
    }
    private void AddListenerStage() {
        var dataList = GlobalData.GuideNewData.GetUnfinishStageXmlDatas();
        var count = stageControls.Count;
        for (int i = 0; i < count; i++) {
            // Old step objects are destroyed immediately rather than at the end of the frame, so
            // they never sit beside the new children added to container.
            DestroyImmediate(stageControls[i].GuideStep.gameObject);
        }
        stageControls.Clear();
        count = dataList.Count;
        for (int i = 0; i < count; i++) {
            GuideStageControl stageControl = new GuideStageControl(dataList[i], this);
            var go = NGUITools.AddChild(container);
            stageControl.GuideStep = go.AddComponent<GuideStepControl>();
            // The step component must exist and be initialised before InitStep, which returns
            // without doing anything while GuideStep is null.
            stageControl.GuideStep.Initialize();
            stageControl.InitStep();
            stageControls.Add(stageControl);
        }
    }
    private void AddItem(ItemVo itemVo) {
        // Bag changes can meet an equip stage's end condition, so any item update re-runs the
        // start check.
        CheckGuideCondition();
    }
    /// <summary>
    /// 引导道具时响应更新道具
    /// </summary>
    private void UpdateItemNum(int id) {
        CheckGuideCondition();
    }

    private void OnMoveCameraEnd() {
        // Only a shown step whose action type is MAP_CLICK is completed by a finished camera move.
        if (!GlobalData.GuideNewData.IsDoing) {
            return;
        }
        // 点击地图中的城市，会响应
        if (GlobalData.GuideNewData.CurStep != 0 &&
            XmlData[GlobalData.GuideNewData.CurStep].guideActionType == GuideActionType.MAP_CLICK) {
            OnFinishStep();
        }
    }

    private void OnCardListChange(int cardId) {
        // Both card list resets and star-up material changes arrive here; the card id is not read.
        CheckGuideCondition();
    }
    
    private void GC_CARD_BEGINNER(object cardModelId, object quality)
    {
        // A cardModelId of 0 is ignored. A beginner card finishes the shown step only when that
        // step listens for EVENT_GET_BEGINNER; otherwise it re-runs the start check.
        if ((int)cardModelId == 0) {
            return;
        }
        if (GlobalData.GuideNewData.IsDoing && GlobalData.GuideNewData.CurStep != 0 &&
            XmlData[GlobalData.GuideNewData.CurStep].guideAddListener == GuideNewAddListenerType.EVENT_GET_BEGINNER) {
            OnFinishNewGuideStep();
        }else {
            CheckGuideCondition();
        }
    }
    /// <summary>
    /// 点击进入下一步操作
    /// </summary>
    /// <param name="obj"></param>
    private void OnNextStep(object obj) {
        GlobalData.GuideNewData.IsDoing = true;
        GlobalData.GuideNewData.SetCurStep((GuideNewXmlData)obj);
        OnFinishStep();
    }
    /// <summary>
    /// Finishes a whole stage from outside by making it current and running the normal step-finish
    /// path.
    /// </summary>
    public void FinishStage(GuideStageXmlData stageXmlData) {
        GlobalData.GuideNewData.IsDoing = true;
        GlobalData.GuideNewData.SetCurStage(stageXmlData);
        OnFinishStep();
    }

    private void GC_CARD_EQUIP(object cardModelId, object itemModuleId)
    {
        // An equip event with card id 0 is ignored; any other may meet an equip stage's end
        // condition.
        if ((int)cardModelId == 0) {
            return;
        }
        CheckGuideCondition();
    }

    /// <summary>
    /// 完成新手引导的UI操作
    /// </summary>
    public void OnFinishNewGuideStep() {
        // Once the guide has ended, the highlight is left as it is and nothing is recorded.
        if (GlobalData.GuideNewData.IsEnd) {
            return;
        }
        ClearNewGuide();
        OnFinishStep();
    }
    /// <summary>
    /// 完成引导步骤
    /// </summary>
    private void OnFinishStep() {
        // FinishGuide updates the shared progress first, and the branches below read
        // CurStage.isFinish and CurStep after that update.
        GlobalData.GuideNewData.FinishGuide();
        var count = stageControls.Count;
        for (int i = 0; i < count; i++) {
            // Stages are matched by reference to CurStage, so only the control holding that exact
            // data object is advanced; the loop stops after it.
            if (stageControls[i].StageData != GlobalData.GuideNewData.CurStage) {
                continue;
            }
            if (GlobalData.GuideNewData.CurStage.isFinish) {
                // A finished stage whose CurStep is 0 rebuilds every stage from the unfinished
                // list; otherwise only this control takes the stage data returned by
                // UpdateCurStage.
                if (GlobalData.GuideNewData.CurStep == 0) {
                    AddListenerStage();
                }else {
                    stageControls[i].StageData = GlobalData.GuideNewData.UpdateCurStage();
                    stageControls[i].InitStep();
                }
                GlobalData.GuideNewData.IsDoing = false;
                // IsDoing is cleared before CheckGuideCondition, which would otherwise return at
                // once.
                CheckGuideCondition();
            }else {
                GlobalData.GuideNewData.IsDoing = false;
                // Inside an unfinished stage, the next step is prepared and started directly
                // rather than through WaitToGuide.
                stageControls[i].PlayNextStep();
            }
            break;
        }
    }
    /// <summary>
    /// 任务有更新时响应
    /// </summary>
    private void GetMissionData(GcMissionVo missionVo) {
        OnFinishMissionHandler(0);
    }
    #region 基本方法
    /// <summary>清除高亮界面</summary>
    public void ClearNewGuide() {
        // Returns when the first frame was not found.
        if (spriteTargets[0] == null) {
            return;
        }
        spriteTargets[0].gameObject.SetActive(false);
        spriteTargets[1].gameObject.SetActive(false);
        spriteLabelBg.gameObject.SetActive(false);
        // Parking the widgets under the hidden guideContainer detaches them from the last target,
        // so destroying that target does not destroy them with it.
        spriteTargets[0].transform.parent = guideContainer;
        spriteTargets[1].transform.parent = guideContainer;
        spriteLabelBg.transform.parent = guideContainer;
    }
    /// <summary>解开layers</summary>
    public void UnLockLayers() {
        // Use this to end a guide; FreeLayers alone restores input but leaves the guide state and
        // the widgets as they are.
        ClearNewGuide();
        GlobalData.GuideNewData.IsFinding = false;
        GlobalData.GuideNewData.IsDoing = false;
        FreeLayers();
    }
    public void FreeLayers() {
        mainCamera.eventReceiverMask = mainMask;
        bigmapCamera.eventReceiverMask = bigmapMask;
    }
    /// <summary>锁layers</summary>
    public void LockLayers() {
        // Activates the panel, then narrows both cameras to layer 20 (mask 1 << 20 = 1048576), so
        // objects on other layers receive no NGUI events until FreeLayers runs.
        gameObject.SetActive(true);
        LayerMask newLayers = 1 << 20;
        mainCamera.eventReceiverMask = newLayers;
        bigmapCamera.eventReceiverMask = newLayers;
    }
    #endregion

}

/// <summary>
/// StageData is replaced in place as stages finish, so one control walks through a whole chain of
/// stages.
/// </summary>
public class GuideStageControl
{
    private GuidePanel ViewControl;
    public GuideStageXmlData StageData;
    public GuideStepControl GuideStep;

    public GuideStageControl(GuideStageXmlData stageData, GuidePanel viewControl) {
        ViewControl = viewControl;
        StageData = stageData;
    }

    /// <summary>
    /// Skipped for a finished stage, for a missing step, or when the end condition already holds;
    /// in that last case CheckFinishCondition has already advanced to the next stage and
    /// initialised it.
    /// </summary>
    public void InitStep() {
        if (StageData.isFinish) {
            return;
        }
        if (GuideStep == null || CheckFinishCondition()) {
            return;
        }
        // A CurStep missing from XmlData throws here, whereas IsMatchCondition checks the key
        // first.
        GuideStep.InitStep(GlobalData.GuideNewData.XmlData[StageData.CurStep], ViewControl, this);
    }

    public void DoGuide() {
        // IsMatchCondition can finish the stage as a side effect, so the stage data may have
        // changed by the time GuideStep.DoGuide runs.
        if (StageData.isFinish || GlobalData.GuideNewData.IsDoing) {
            return;
        }
        if (GuideStep == null || !IsMatchCondition()) {
            return;
        }
        GuideStep.DoGuide();
    }
    /// <summary>
    /// 检查是否达到条件 当前可进行下个步骤
    /// </summary>
    public bool CheckFinishCondition() {
        // Each checker below calls FinishStage when it succeeds, so a true result means the stage
        // is already recorded and possibly advanced; end types not listed here never finish by
        // condition.
        if (StageData.isFinish) {
            return true;
        }
        bool isFinish = false;
        switch (StageData.endStageType) {
            case GuideStageendType.FINISH_CARD_STAR_UP:
                isFinish = CheckCardList(CheckHasUpStar);
                break;
            case GuideStageendType.FINISH_CARD_QUALITY_UP:
                isFinish = CheckCardList(CheckHasUpQuality);
                break;
            case GuideStageendType.FINISH_ADD_CARD_EQUIP:
                isFinish = CheckCardList(CheckHasEquip);
                break;
            case GuideStageendType.FINISH_ADD_STRATEGOS_EQUIP:
                isFinish = CheckStrategosEquip();
                break;
            case GuideStageendType.FINISH_STRENGTHEN_EQUIP:
                isFinish = CheckStrengthenEquip();
                break;
            case GuideStageendType.GET_ACHIEVEMENT_AWARD :
                isFinish = CheckAchievementAward();
                break;
            case GuideStageendType.GET_LEVEL_UP_AWARD:
                isFinish = CheckDailyAward();
                break;
            case GuideStageendType.FINISH_OPEN_CITY_GROUP:
                isFinish = CheckCityGroup();
                break;
        }
        return isFinish;
    }

    private bool CheckCityGroup() {
        if (GlobalData.CitySystemVo.LastestCity == null) {
            return false;
        }
        CitySystemGroupVo country = GlobalData.CitySystemVo.LastestCity.BelongGroup;
        if (country.IsOpen && country.GroupId > 101 && GlobalData.GuideNewData.FinishList.Contains(5002)) {
            FinishStage();
            return true;
        }
        return false;
    }

    private bool CheckAchievementAward() {
        // Succeeds once the grow mission type reports finished.
        if (GlobalData.MissionDataMng.GCMissionVo.FinishedMissionType(GcMissionVo.MissionType_GROW)) {
            FinishStage();
            return true;
        }
        return false;
    }

    private bool CheckDailyAward() {
        // Succeeds once the daily mission type reports finished.
        if (GlobalData.MissionDataMng.GCMissionVo.FinishedMissionType(GcMissionVo.MissionType_DAILY)) {
            FinishStage();
            return true;
        }
        return false;
    }

    private bool CheckStrengthenEquip() {
        if (GlobalData.Strategosvo.HasStrengthenEquip() || GlobalData.ItemDataMng.HasStrengthenEquip()) {
            FinishStage();
            return true;
        }
        return false;
    }

    private bool CheckStrategosEquip() {
        if (GlobalData.Strategosvo.HasEquip()) {
            FinishStage();
            return true;
        }
        return false;
    }

    /// <summary>
    /// Records completion, then either moves this control to the next stage and starts it or, when
    /// nextStage is 0 or below, detaches the step from window events. InitStep on the new stage can
    /// recurse through any further stages whose end conditions already hold.
    /// </summary>
    private void FinishStage() {
        GlobalData.GuideNewData.FinishStage(StageData);
        if (StageData.nextStage > 0) {
            StageData = GlobalData.GuideNewData.GetNextStage(StageData);
            InitStep();
            DoGuide();
        }else {
            GuideStep.RemoveWindowListener();
        }
    }

    /// <summary>
    /// 卡牌已升星
    /// </summary>
    private bool CheckHasUpStar(CardVO cardVo) {
        // Used through CheckCardList; CardStar 1 fails and CardStar 2 passes.
        return cardVo.CardStar > 1;
    }
    /// <summary>
    /// 卡牌已升品
    /// </summary>
    private bool CheckHasUpQuality(CardVO cardVo) {
        return cardVo.CardQuality > 1;
    }
    /// <summary>
    /// 宿主已有武魂
    /// </summary>
    private bool CheckHasEquip(CardVO cardVo) {
        return cardVo.HasEquip();
    }

    /// <summary>
    /// Only Troop cards with a non-zero CardAcquire are checked. The first passing card finishes
    /// the stage and ends the scan, and an empty list returns false.
    /// </summary>
    private bool CheckCardList(System.Func<CardVO, bool> CheckCondition) {
        List<CardVO> cardVoList = GlobalData.PlayerVo.GetCardsList();
        var cardCount = cardVoList.Count;
        for (int i = 0; i < cardCount; i++) {
            if (cardVoList[i].GetCardType() != CardDataType.Troop || cardVoList[i].CardAcquire == 0) {
                continue;
            }
            if(CheckCondition(cardVoList[i])) {
                FinishStage();
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// A step id missing from XmlData counts as no match. A met end condition also returns false,
    /// because the stage has just been finished and advanced; otherwise the step component decides.
    /// </summary>
    public bool IsMatchCondition() {
        if (!GlobalData.GuideNewData.XmlData.ContainsKey(StageData.CurStep)) {
            return false;
        }
        if (CheckFinishCondition()) {
            return false;
        }
        return GuideStep.CheckGuideCondition();
    }

    /// <summary>
    /// Called by GuidePanel.OnFinishStep after a step finishes inside a stage that is not yet
    /// finished.
    /// </summary>
    public void PlayNextStep() {
        InitStep();
        DoGuide();
    }
}
