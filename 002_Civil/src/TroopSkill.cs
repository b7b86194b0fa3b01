/// <summary>
/// 部队技能
/// </summary>

public class TroopSkill : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Skill id, open flag and card from the last UpdateTroopSkillData call, kept for OnEnable and
    /// for the press tip.
    /// </summary>
    private int moduleId;
    private bool boolOpen;
	private UISprite skillQuality;
	private UISprite skillIcon;
    private Civil.Data.Card.CardVO entityCardskillIcon;
    private void Awake()
    {
		skillQuality = transform.Find("Sprite_Frame").GetComponent<UISprite>();
		skillIcon = transform.Find("Sprite_Icon").GetComponent<UISprite>();
        UIEventListener.Get(gameObject).onPress += OnPressSkillIcon;
    }
    /// <summary>
    /// Each enable re-applies the stored data, once a card has been set.
    /// </summary>
    private void OnEnable()
    {
        if (entityCardskillIcon != null)
            UpdateTroopSkillData(moduleId, entityCardskillIcon, boolOpen);
    }
    /// <summary>
    /// 点击技能显示Tips
    /// </summary>
    /// <param name="go"></param>
    void OnPressSkillIcon(UnityEngine.GameObject go,bool state)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        // Press shows a tip built from the skill id, the card's open condition for it and the open
        // flag; release hides the tip. The sound plays on both press and release.
        if(state)
        {
            byte skillcoditon = (byte)entityCardskillIcon.GetSkillOpenConditionByModuleId(moduleId);
            AwardVo vo = Util.Instance.PackageTroopSkill(moduleId, skillcoditon, boolOpen);
            Messenger.Broadcast<AwardVo>(AwardEvent.Award_Show.ToString(), vo);
        }
        else
        {     
            Messenger.Broadcast(AwardEvent.Award_Hide.ToString());
        }
       
    }

    public void UpdateTroopSkillData(int skillModuleId, Civil.Data.Card.CardVO cardvo, bool isOpen = true)
    {
        // The data is always stored; before Awake has run the sprites are applied in OnEnable.
        if (cardvo == null)
            return;
        entityCardskillIcon = cardvo;
        boolOpen = isOpen;
        moduleId = skillModuleId;
        if (skillIcon == null)
            return;

        // Locked skills are tinted black and open ones white, on both the icon and its frame.
        if (!isOpen)
        {
            skillIcon.color = UnityEngine.Color.black;
            skillQuality.color = UnityEngine.Color.black;
        }
        else
        {
            skillIcon.color = UnityEngine.Color.white;
            skillQuality.color = UnityEngine.Color.white;
        }


        moduleId = skillModuleId;
        var baseSkillVo = Civil.Data.Skill.SkillDataManager.GetBasicSkillData(skillModuleId);
        // A skill without base data gets an empty sprite name.
        skillIcon.spriteName = baseSkillVo == null ? string.Empty : baseSkillVo.icon;
    }
}
