/*
 * Guide step that leads the player to drag the general skill onto a map point. RunCurAction finds
 * the skill button by its hanging-point name under "UI Root" and checks that skill slot 0 exists
 * and is affordable. If so, it draws a track from the button to the target's screen position and
 * highlights the button; if not, the step is skipped. Run raises the operation lock and
 * IsGuideGeneralSkill, and OnClear resets both. Any guide_use_skill_ok advances the step, while a
 * cancel or USE_SKILL_REF runs the current action again so the hints reappear.
 */
using UnityEngine;
using SimpleJson;
using Civil;

class UseSkillAction : BasicAction
{
    private const string USE_SKILL_HANGING_POINT = "USE_SKILL_HANGING_POINT";
    private GameObject cardsObj;
    private Vector3 tweenPos;
    private Vector3 limitedPos;
    private DragAndDropManager mng;
    private int skillId;
    private int useProvision;


    public UseSkillAction()
    {

    }



    protected override void InitEventListeners()
    {
        base.InitEventListeners();
        Messenger.AddListener(BattleGuideEvent.guide_start_skill.ToString(), OnStartDragCard);
        Messenger.AddListener<int>(BattleEvent.USE_SKILL_REF.ToString(), OnUseSkillRef);
        Messenger.AddListener<int>(BattleGuideEvent.guide_use_skill_ok.ToString(), OnUseSkillOk);
        Messenger.AddListener<int>(BattleGuideEvent.guide_use_skill_cancel.ToString(), OnUseSkillFail);

    }

    protected override void RemoveEventListeners()
    {
        base.RemoveEventListeners();
        Messenger.RemoveListener(BattleGuideEvent.guide_start_skill.ToString(), OnStartDragCard);
        Messenger.RemoveListener<int>(BattleEvent.USE_SKILL_REF.ToString(), OnUseSkillRef);
        Messenger.RemoveListener<int>(BattleGuideEvent.guide_use_skill_ok.ToString(), OnUseSkillOk);
        Messenger.RemoveListener<int>(BattleGuideEvent.guide_use_skill_cancel.ToString(), OnUseSkillFail);
    }

    public override void Run(int guideId, JsonObject jd)
    {
        LockeOp();
        base.Run(guideId, jd);
        // The flag is set after base.Run, so it stays true through OnClear, which resets it.
        GlobalData.SceneVo.IsGuideGeneralSkill = true;
    }

    protected override void OnClear()
    {
        base.OnClear();
        StopTrackEffect.Invoke();
        cardsObj = null;
        if (mng != null)
        {
            mng.LimitedPos = Vector3.zero;
            mng = null;
        }
        UnLockeOp();
        GlobalData.SceneVo.IsGuideGeneralSkill = false;
    }

    protected override void RunCurAction()
    {
        Transform skillTran = FindSkill();
        // Both the button and an affordable slot-0 skill are required; if either is missing the
        // step is skipped without showing anything.
        if (skillTran == null || !checkSkillOK(0))
        {
            RunNextAction();
            return;
        }
        cardsObj = skillTran.gameObject;

        int tx = int.Parse(curAction["tx"].ToString());
        int tz = int.Parse(curAction["tz"].ToString());
        int width = int.Parse(curAction["width"].ToString());
        int height = int.Parse(curAction["height"].ToString());
        int trackW = int.Parse(curAction["twidth"].ToString());
        int trackH = int.Parse(curAction["theight"].ToString());
        int left = int.Parse(curAction["left"].ToString());
        string talkStr = curAction["content"].ToString();
        int audio = int.Parse(curAction["audio"].ToString());
        limitedPos = new Vector3(tx, 0, tz);
        tweenPos = SceneManager.Instance.SceneCamera.WorldToScreenPoint(limitedPos);

        PlayTrackEffect.Invoke(GetCardPos(), tweenPos, new Vector2(trackW, trackH), true);
        ShowSelectRectEffect.Invoke(cardsObj.transform.position, new Vector2(width, height), talkStr, (left == 1));
       
        PlayAudio(audio);

    }

    /// <summary>
    /// Returns false when there is no war instance, no skill view at the index, no SkillVo, or a
    /// FoodConsume above LastProvision. An equal cost passes: a FoodConsume of 4 with provision 4
    /// returns true.
    /// </summary>
    private bool checkSkillOK(int postionIndex)
    {
        MainUIActiveSkill skillView = null;
        WarInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as WarInstance;
        if (instance != null)
        {
            skillView = instance.mainUIBattlePanel.mainUISkillPanel.GetGeneralSkillByIndex(postionIndex);
        }
        if (skillView == null || skillView.SkillVo == null || skillView.SkillVo.FoodConsume > GlobalData.PlayerVo.LastProvision)
        {
            return false;
        }
        return true;
    }


    private Transform FindSkill()
    {
        GameObject root = GameObject.Find("UI Root");
        if (root == null)
        {
            return null;
        }
        return GameTool.FindByName(root.transform, USE_SKILL_HANGING_POINT);
    }


    /// <summary>
    /// Returns Vector3.zero when no button was found, so the track would then start at the screen
    /// origin.
    /// </summary>
    private Vector3 GetCardPos()
    {
        if (cardsObj == null)
        {
            return Vector3.zero;
        }
        return SceneManager.Instance.UICamera.WorldToScreenPoint(cardsObj.transform.position);

    }

    /// <summary>
    /// Limits the drop to limitedPos only when the dragged skill's SkillId equals skillId; any
    /// other skill has its limit cleared. The second argument is cast without a check, so it must
    /// be a GeneralSkillDataVO.
    /// </summary>
    private void OnStartDragCard(object skillsManager, object generalSkillDataVo)
    {
        if (skillsManager == null)
        {
            return;
        }
        if (((Civil.Const.GeneralSkillDataVO)generalSkillDataVo).SkillId == skillId)
        {
            useProvision = ((Civil.Const.GeneralSkillDataVO)generalSkillDataVo).FoodConsume;
            mng = (DragAndDropManager)skillsManager;
            mng.LimitedPos = limitedPos;
        }
        else
        {
            ((DragAndDropManager)skillsManager).LimitedPos = Vector3.zero;
        }
    }

    /// <summary>
    /// The skill id is ignored, so any successful skill use ends this step.
    /// </summary>
    private void OnUseSkillOk(int id)
    {
        RunNextAction();
    }

    private void OnUseSkillFail(int id)
    {
        RunCurAction();
    }

    /// <summary>
    /// Rerunning rebuilds the track and the highlight, and skips the step if the skill is no longer
    /// affordable.
    /// </summary>
    private void OnUseSkillRef(int generalSkillId)
    {
        RunCurAction();
    }
}
