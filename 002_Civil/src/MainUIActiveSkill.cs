/*
 * Drives the active skill button on the battle HUD. A press shows the skill tooltip and broadcasts
 * a selection, FixedUpdate then tracks the pointer, and the release either broadcasts a cast or
 * restores the button, depending on how far the pointer moved. Messenger events start the cooldown
 * (UseSkill), clear it (RebackSkill), fade the button, and toggle the glow effects against the
 * current food value. Initialize must run before InitGeneralSkillPrefab, because it resolves the
 * widgets that method writes to. Dispose removes the same listeners Initialize added.
 */
using Civil.Const;
using UnityEngine;

//主界面技能按钮
public class MainUIActiveSkill : MainUISkillInterface,ICheckOutArea
{
    UILabel food_label;
    GameObject root;
    UISprite skillSprite;
    /// <summary>
    /// Null until InitGeneralSkillPrefab receives a non-null skill; most handlers return early
    /// while it is null.
    /// </summary>
    Civil.Const.GeneralSkillDataVO skillVo;
    /// <summary>
    /// True between a press that started a selection and its release; while true, FixedUpdate
    /// records the pointer and Update watches for the Fire1 release.
    /// </summary>
    bool isSelect;
    /// <summary>
    /// True while the skill is cooling down; set by UseSkill and cleared by RebackSkill or when the
    /// countdown passes zero.
    /// </summary>
    bool isUse;
    /// <summary>
    /// Remaining cooldown in seconds; default_time holds the full length and is the divisor for the
    /// mask fill.
    /// </summary>
    float time;
    float default_time = 40f;

    public Civil.Const.GeneralSkillDataVO SkillVo
    {
        get { return skillVo; }
    }

    /// <summary>
    /// Returns the root object rather than the icon sprite; MainUISkillPanel fades this object when
    /// a cast starts.
    /// </summary>
    public GameObject SkillSprite
    {
        get { return root; }
    }
    GameObject effect;
    GameObject effect1;
    /// <summary>
    /// Set from the state argument of InitGeneralSkillPrefab; the cooldown countdown in FixedUpdate
    /// only runs when it is true.
    /// </summary>
    bool isTalent;
    public bool IsUse
    {
        get { return isUse; }
    }

    public bool IsTalent
    {
        get { return isTalent; }
    }

    /// <summary>
    /// True once the pointer has moved more than 100 units from the press point, a wider radius
    /// than the 50 units the release uses to decide on casting.
    /// </summary>
    public bool CheckOutArea()
    {
        return Vector3.Distance(startPos, followPos) > 100f;
    }

    public override void Initialize()
    {
        root = Find("root") as GameObject;
        skillSprite = Find("Sprite_Icon") as UISprite;//技能
        food_label = Find("food_label") as UILabel;//能量
        lockedIcon3 = Find("Locked_Icon3") as UISprite;//天赋技能遮罩
        label_time = Find("Label_Time") as UILabel;//cd时间
        effect1 = Find("Effect_UIjinengts") as GameObject;
        effect = Find("Effect_UIjineng") as GameObject;
        // Both glow effects start hidden until a food check or a press turns them on.
        HideEffects(0);
        UIEventListener.Get(skillSprite.gameObject).onPress = OnPress;//技能按下事件
        Messenger.AddListener(BattleEvent.BATTLE_STORE_STRATEGOS_SKILLSTATE.ToString(), OnCheckSkill);//监听是否可以使用技能
        Messenger.AddListener<int>(SkillEvent.ONUSE_SKILL.ToString(), UseSkill);
        Messenger.AddListener<int>(SkillEvent.ON_CLEAR_SKILL.ToString(), RebackSkill);
        Messenger.AddListener(SkillEvent.CLEAR_SKILL_LAYER.ToString(), ShadeAlpha);
        Messenger.AddListener<int>(BattleEvent.BATTLE_BATTLETIP.ToString(), HideEffects);
        Messenger.AddListener(BattleEvent.CLOSE_BATTLETIP.ToString(), HideAllEffects);
        Messenger.AddListener(BattleEvent.START_FIGHT.ToString(), ShowEffects);
        Messenger.AddListenerProtocol(20041061.ToString(), OnBattleTip);//战斗剧情对话消息
    }

    private void HideAllEffects()
    {
        HideEffects(0);
    }

    private void OnBattleTip(object agr)
    {
        // Only tips of type 1 with status 0 are handled; the talk is added under the
        // BattleTalkLayer child together with this skill's food cost, so skillVo must already be
        // set.
        C2004_GC_BATTLE_TIP data = (C2004_GC_BATTLE_TIP)agr;
        if (data.type != 1 || data.status != 0)
            return;

        var layer = this.transform.FindChild("BattleTalkLayer");
        SingletonMono<GuideBattleTalkController>.Instance.AddBattlTalk(layer, data,skillVo.FoodConsume);
    }

    private void ShowEffects()
    {
        // The food value passed here is 0, so effect1 lights at fight start only for a skill
        // costing 0 or less that is not cooling down.
        OnCheckSkill(0, 0);
    }

    private void HideEffects(int arg1)
    {
        if (effect != null)
        {
            effect.SetActive(false);
            effect1.SetActive(false);
        }
    }

    void OnCheckSkill(object curent, object arg2)
    {
        if (skillVo != null && effect1 != null && isOpen)
        {
            // The glow shows when the skill is off cooldown and food covers the cost, e.g. food 5
            // and cost 3 shows it, food 2 hides it; the argument is unboxed as int.
            effect1.SetActive(!isUse && (int)curent >= skillVo.FoodConsume);
        }
    }
    protected override void FixedUpdate()
    {
        if (isTalent && isUse)
        {
            // Counts down by the fixed step; the fill drops from 1 toward 0, and the label rounds
            // up, e.g. 2.3 s shows 3 and 0.4 s shows 1.
            time -= Time.fixedDeltaTime;
            lockedIcon3.fillAmount = time / default_time;
            label_time.text = ((int)Mathf.Floor(time) + 1).ToString();
            // Once the countdown goes below zero, the cooldown ends and the glow is re-evaluated
            // against the player's LastProvision.
            if (time < 0)
            {
                isUse = false;
                label_time.text = string.Empty;
                OnCheckSkill(GlobalData.PlayerVo.LastProvision, 0);
            }
        }

        if (isSelect)
        {
            // Only the screen x and y are kept, so followPos and startPos compare in screen units.
            followPos = new Vector3(Input.mousePosition.x, Input.mousePosition.y);
        }



    }

    protected override void Update()
    {
        // Ends a selection on a Fire1 release through the same path as the icon's release event.
        if (isSelect && Input.GetButtonUp("Fire1"))
        {
            OnPress(this.gameObject, false);
        }
    }

    void OnPress(GameObject go, bool state)
    {

        if (skillVo == null)
            return;
        if (SceneManager.LockedOP)
            return;
        // During a battle guide that is not at the skill step, a press starts nothing; it only
        // cancels a selection already in progress.
        if (GlobalData.SceneVo.HasBattleGuide && !GlobalData.SceneVo.IsGuideGeneralSkill)
        {
            if (isSelect)
            {
                ApplicationGlobal.tooltip.CloseBattleTooltip();
                RebackSkill(skillVo.SkillId);
                Messenger.Broadcast("clear_skill_state");
                effect.SetActive(false);
            }
            return;
        }
        // Recorded before the cooldown check, which resets it to false when the skill is still
        // cooling.
        isSelect = state;
        if (effect != null && isOpen)
        {
            // The press glow shows only for an opened skill that is not cooling down.
            effect.SetActive(state && !isUse);
        }
        if (state)
        {
            ApplicationGlobal.tooltip.TooltipSkillInfo(skillVo, transform.position);//显示技能信息
            if (isUse)
            {//如果cd未转完,提示cd未完毕
                showWarning(Civil.Modules.Battle.Misc.SkillsError.TALENT_CD);
                isSelect = false;
                return;
            }
            //技能按下事件开始
            this.startPos = new Vector3(Input.mousePosition.x, Input.mousePosition.y);
            Messenger.Broadcast(SkillEvent.ONSELECT_SKILL.ToString(), skillVo, this);
        }
        else
        {
            ApplicationGlobal.tooltip.CloseBattleTooltip();
            // A press during cooldown started no selection, so its release neither casts nor
            // restores the button, which would end the cooldown.
            if (isUse)
                return;
            // Moving more than 50 screen units between press and release casts; anything shorter
            // counts as a tap and restores the button.
            if (Vector3.Distance(startPos, followPos) > 50)
            {
                Messenger.Broadcast(SkillEvent.START_RELEASE_SKILL.ToString(), skillVo, this);
            }
            else
            {
                RebackSkill(skillVo.SkillId);
                Messenger.Broadcast("clear_skill_state");
            }
        }
    }

    void showWarning(string msg)
    {
        ApplicationGlobal.tooltip.TooltipErrorMessage(msg);
    }

    UISprite lockedIcon3;
    UILabel label_time;
    float lastTime;
    bool time_lock;

    private Vector3 followPos;
    private Vector3 startPos;

    /// <summary>
    /// A null skill hides the icon and keeps any previous skillVo. Otherwise the slot takes the
    /// skill, is renamed to its id, is tinted white if open or black if locked, and has its mask
    /// and timer cleared.
    /// </summary>
    public override void InitGeneralSkillPrefab(GeneralSkillDataVO vo, bool IsOpen = false, bool state = false)
    {
        if (vo == null)
        {
            skillSprite.gameObject.SetActive(false);
            return;
        }
        skillSprite.gameObject.SetActive(true);
        skillVo = vo;
        skillSprite.spriteName = getAtlasName(skillVo.IconId);
        food_label.text = vo.FoodConsume.ToString();
        isTalent = state;

        name = skillVo.SkillId.ToString();
        isOpen = IsOpen;
        skillSprite.color = IsOpen ? Color.white : Color.black;
        lockedIcon3.fillAmount = 0;
        label_time.text = string.Empty;
    }

    private bool isOpen;
    void UseSkill(int skillId)//开始使用技能
    {
        if (skillVo == null || skillId != skillVo.SkillId)
            return;
        isUse = true;
        // The server cooldown end and the current server time are in milliseconds, so 12000 ms
        // ahead gives 12 s; default_time copies it so the fill starts at 1.
        time = (GameCommonValue.Skillcd - TimeManager.Instance.ServerTimeNow) * 0.001f;
        default_time = time;
    }

    void OnUpdateLockIcon()
    {
        float dir = default_time - lastTime;
        if (dir == 0)
        {
            CancelInvoke("OnUpdateLockIcon");
            lockedIcon3.gameObject.SetActive(false);
            label_time.text = string.Empty;
            return;
        }
        // Shows the seconds left, then advances lastTime by one and shrinks the fill, e.g. default
        // 10 and lastTime 3 shows 7 and fills 0.6.
        label_time.text = (default_time - lastTime).ToString();
        lastTime++;
        lockedIcon3.fillAmount = (default_time - lastTime) / default_time;
    }

    void RebackSkill(int skillId)
    {
        if (skillVo == null || skillId != skillVo.SkillId)
            return;
        isUse = false;
        // Fades the button back from 0.2 to full alpha and reactivates the game object.
        ShadeAlpha(0.2f, 1f);
        gameObject.SetActive(true);
    }
    private string getAtlasName(int id)
    {
        return id.ToString();
    }

    /// <summary>
    /// Both arguments are unboxed as float, so any broadcaster of CLEAR_SKILL_LAYER must send float
    /// values.
    /// </summary>
    private void ShadeAlpha(object start, object end)
    {
        TweenAlpha.Begin(root, (float)start, (float)end);
    }


    public override void Dispose()
    {
        Messenger.RemoveListener(BattleEvent.BATTLE_STORE_STRATEGOS_SKILLSTATE.ToString(), OnCheckSkill);
        Messenger.RemoveListener<int>(SkillEvent.ONUSE_SKILL.ToString(), UseSkill);
        Messenger.RemoveListener<int>(SkillEvent.ON_CLEAR_SKILL.ToString(), RebackSkill);
        Messenger.RemoveListener(SkillEvent.CLEAR_SKILL_LAYER.ToString(), ShadeAlpha);
        Messenger.RemoveListener<int>(BattleEvent.BATTLE_BATTLETIP.ToString(), HideEffects);
        Messenger.RemoveListener(BattleEvent.CLOSE_BATTLETIP.ToString(), HideAllEffects);
        Messenger.RemoveListener(BattleEvent.START_FIGHT.ToString(), ShowEffects);
        Messenger.RemoveListenerProtocol(20041061.ToString(), OnBattleTip);//战斗剧情对话消息
    }
}
