/*
 * Drives one reusable list entry for a commander skill slot. OnSetItemData fills the icon, name,
 * level, gold cost and locked state from a StrategosSkillHoleVO. Pressing the background
 * broadcasts tip open and close events. Clicking the upgrade button runs a chain of checks before
 * broadcasting an upgrade request. Awake must run first because it caches every child widget and
 * wires both handlers, and both handlers read the slot that OnSetItemData stores.
 */
using Civil;
using Civil.Data;
using Civil.Data.Strategos;
using UnityEngine;


public class StrategosSkillItemControl : BaseCustomItem
{

    private UISprite skillItem;
    private UISprite spriteQuality;
    private UISprite btnUpdateBg;
    private UISprite spriteMoney;
    private UISprite spriteAddIcon;
    private GameObject btnUpdateObj;
    private Transform background;
    private Transform container;
    private UILabel lblMoney;
    private UILabel lblLevel;
    private UILabel nameLabel;
    private UILabel lblDisContainer;
    /// <summary>
    /// Slot shown by this entry; it is null when the bound data is not a StrategosSkillHoleVO, and
    /// both click handlers read it.
    /// </summary>
    private StrategosSkillHoleVO skillvo;
    private int itmeIndex = -1;
    /// <summary>
    /// Tint with alpha 0.8 for the icon of a locked slot; it is the last color assigned to the icon
    /// in OnSetItemData.
    /// </summary>
    private Color myBlackColor = new Color(0f, 0f, 0f, 0.8f);

    protected override void Awake()
    {
        base.Awake();
        skillItem = transform.FindChild("Sprite_Quality/IconSprite").GetComponent<UISprite>();
        spriteQuality = transform.FindChild("Sprite_Quality").GetComponent<UISprite>();
        spriteMoney = transform.FindChild("ActiveContainer/Sprite_Money").GetComponent<UISprite>();
        nameLabel = transform.FindChild("NameLabel").GetComponent<UILabel>();
        container = transform.FindChild("ActiveContainer");
        lblDisContainer = transform.FindChild("Label_Disactive").GetComponent<UILabel>();
        lblMoney = transform.FindChild("ActiveContainer/Label_Money").GetComponent<UILabel>();
        lblLevel = transform.FindChild("Label_Level").GetComponent<UILabel>();
        btnUpdateObj = transform.FindChild("Button_Update").gameObject;
        btnUpdateBg = transform.FindChild("Button_Update/Background").GetComponent<UISprite>();
        background = transform.FindChild("Background");
        spriteAddIcon = transform.FindChild("Button_Update/Background/Sprite").GetComponent<UISprite>();
        UIEventListener.Get(btnUpdateObj.gameObject).onClick = OnClickUpdate;
        UIEventListener.Get(background.gameObject).onPress = OnPress;
    }

    /// <summary>
    /// Press-and-hold: state true on press opens the skill tip with this slot and the entry's
    /// transform as anchor, and state false on release closes it.
    /// </summary>
    void OnPress(GameObject go, bool state)
    {
        if (state)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            Messenger.Broadcast(StrategosModuleEvent.SKILL_TIPS_INFO.ToString(), skillvo, transform);
        }
        else
        {
            Messenger.Broadcast(StrategosModuleEvent.SKILL_TIPS_CLOSE.ToString());
        }
    }

    /// <summary>
    /// Each failing check plays the tips sound, shows a message and returns. Only a slot that
    /// passes the function unlock, hole open, gold and level cap checks reaches the SKILL_UPGRADE
    /// broadcast.
    /// </summary>
    private void OnClickUpdate(GameObject go)
    {
        // The flag is cleared on every click, before any check, so a redraw after this click draws
        // the button black unless the flag has been set again.
        skillvo.isUpLevel = false;
        if (!GlobalData.FunctionOpenVO.GetState(EFunctions.GeneralSkill))
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            ApplicationGlobal.tooltip.TooltipErrorMessage(GlobalData.FunctionOpenVO.NotOpenTips(EFunctions.GeneralSkill));
            return;
        }
        if (!skillvo.IsOpen)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_StrategosSkillItemControl_0"));
            return;
        }
        // Compares the cost of the next level with the player's gold. Example: need_gold 500 with
        // 300 gold opens the two-button dialog; confirm opens the resource tip and cancel does
        // nothing.
        if (skillvo.NextSkillLevelData.need_gold > GlobalData.PlayerVo.gold)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("file_cs_StrategosSkillItemControl_1"),
                delegate
                {
                    AudioManager.Play(AudioEnum.Audio_Popup_Window);
                    Messenger.Broadcast(ResourceTipEvent.OPEN_RESOURCETIP.ToString());
                },
                delegate
                {
                },
                LS.Str("queren_16"));
            return;
        }
        // Skill level is capped by the current commander's level, so skill level 10 on a level 10
        // commander is refused.
        if (skillvo.SkillLevelData.level >= GlobalData.Strategosvo.CurrentStrategos.Level)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_StrategosSkillItemControl_2"));
            return;
        }
        Messenger.Broadcast(StrategosModuleEvent.SKILL_UPGRADE.ToString(), skillvo, itemIndex);
    }

    /// <summary>
    /// Button colors are reset to black before anything else, so a reused entry does not keep the
    /// white of a previous slot.
    /// </summary>
    public override void OnSetItemData(int index, object obj)
    {
        btnUpdateBg.color = Assets.Scripts.utils.GameColorUtils.BlackColor;
        spriteAddIcon.color = Color.black;
        base.OnSetItemData(index, obj);
        skillvo = obj as StrategosSkillHoleVO;
        // Non-slot data hides only the icon; the labels keep their earlier text.
        if (skillvo == null)
        {
            skillItem.gameObject.SetActive(false);
            return;
        }
        skillItem.gameObject.SetActive(true);
        nameLabel.text = skillvo.SkillLevelData.name;
        lblLevel.text = skillvo.SkillLevelData.level + LS.Str("tongyidengjixianshi_1");
        lblMoney.text = skillvo.NextSkillLevelData.need_gold.ToString();
        Strategos_skillData skillData = (Strategos_skillData)DATA.GetItemInFileById("strategos_skill", skillvo.SkillLevelData.skill_id);
        skillItem.spriteName = skillData.iconid.ToString();
        container.gameObject.SetActive(skillvo.IsOpen);
        string tips = LS.Str("strategos_disactive");
        // The locked text is a format string filled with the star count the slot needs; open slots
        // show an empty string.
        lblDisContainer.text = skillvo.IsOpen ? string.Empty : string.Format(tips, skillvo.SkillLevelData.need_strategos_star);
        skillItem.color = skillvo.IsOpen ? Color.white : Color.black;
        spriteQuality.color = skillvo.IsOpen ? Color.white : Color.black;
        skillItem.color = skillvo.IsOpen ? Color.white : myBlackColor;

        // The unlock effect plays at most once per slot because IsNew is cleared here. It also
        // needs the commander flagged as updated and the slot open.
        if (GlobalData.Strategosvo.CurrentStrategos.IsUpdate && skillvo.IsNew && skillvo.IsOpen)
        {
            skillvo.IsNew = false;
            SingletonMono<GameBehaviourUtils>.Instance.PlayEffect("Effects/YT_pre/Effect_UIJFzhaomu01", transform, 3);
        }

        if (skillvo.IsOpen)
        {
            if (!GlobalData.FunctionOpenVO.GetState(EFunctions.GeneralSkill))
            {
                // Returning here also skips the IsMine visibility line below, so the button keeps
                // whatever active state it had before.
                return;
            }
            Color color = Color.white;
            // Only a slot with isUpLevel set gets a white button; otherwise the button stays
            // black, like a locked slot.
            if (!skillvo.isUpLevel)
                color = Color.black;

            btnUpdateBg.color = color;
            spriteAddIcon.color = color;
        }
        // When viewing another player's commander the upgrade button is hidden, and it is shown
        // again for the player's own, since item views are reused.
        btnUpdateObj.gameObject.SetActive(GlobalData.Strategosvo.IsMine);
    }
}
