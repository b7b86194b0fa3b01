/*
 * Shows the result of a card advance: the card icon with its previous and current quality frames,
 * the previous HP and attack figures beside values recomputed from the card, the old and new
 * advance rank text, and, in one case, a newly unlocked skill. Initialize looks up the widgets by
 * name, sets the localized captions and hooks the close button and the skill icon press.
 * SetCardAdvanceData must run before the panel is used, because it stores the card in
 * entityCardVo, which the rank helpers and the skill press handler read.
 */
using UnityEngine;
using Civil.Const;
using Civil.Data.Card;
using Civil.Data.Skill;

/// <summary>
/// 卡牌进阶成功界面
/// </summary>
public class CardAdvanceSuccessPanel : JallavanDialogBase
{
    private UISprite card0Icon;
    private UISprite card0Quality;

    private UISprite card1Icon;
    private UISprite card1Quality;

    private UILabel cardHpTex;    //生命
    private UILabel cardNewHp;    //生命数值

    private UILabel cardAtkTex;   //攻击
    private UILabel cardNewAtk;   //攻击数值

    private UILabel cardOldAdvance;  //原阶等级
    private UILabel cardNewAdvance;  //现阶等级

    private UIButton btnClose;   // 关闭按钮

    private GameObject skillObj;   //卡牌技能
    private UISprite skillIcon;    //技能图标
    private UISprite skillQuality;  //技能品质
    private BaseSkill baseSkill;   //技能

    private CardVO entityCardVo;
    private OpenAnimation openAnimation;   //动画

    protected override void Initialize()
    {
        base.Initialize();
        card0Icon = Find("oldIcon") as UISprite;
        card0Quality = Find("oldFrame") as UISprite;

        card1Icon = Find("newIcon") as UISprite;
        card1Quality = Find("newFrame") as UISprite;

        skillIcon = Find("Sprite_Icon") as UISprite;
        skillQuality = Find("Sprite_Quailty") as UISprite;

        btnClose = Find("btnClose") as UIButton;
        skillObj = Find("skillObj") as GameObject;

        cardHpTex = Find("Label_Hp") as UILabel;
        cardNewHp = Find("Label_HpNew") as UILabel;
        cardAtkTex = Find("Label_Atk") as UILabel;
        cardNewAtk = Find("Label_AtkNew") as UILabel;

        cardNewAdvance = Find("Label_New_Advance") as UILabel;
        cardOldAdvance = Find("Label_Original_Advance") as UILabel;

        (Find("Label_AtkTips") as UILabel).text = LS.Str("troop_atk");
        (Find("Label_HpTips") as UILabel).text = LS.Str("troop_hp");
        (Find("Label_Title") as UILabel).text = LS.Str("troop_advance_succeed");
        (Find("skillTips") as UILabel).text = LS.StrWithCharp("card_jinengjiesuo");

        openAnimation = ScriptManager.Instance.WrapperScriptBehaviour<OpenAnimation>(this.gameObject, string.Empty);

        UIEventListener.Get(btnClose.gameObject).onClick += OnClickClose;
        // NGUI's onPress fires with true on press and false on release, so the skill tip stays
        // visible only while the icon is held down.
        UIEventListener.Get(skillIcon.gameObject).onPress += OnClickSkillIcon;
    }

    private void OnClickSkillIcon(GameObject go, bool state)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        if (state)
        {
            // The card's open condition for this skill is cast to byte and passed as the quality
            // argument to PackageTroopSkill; the resulting award is what the SHOW_AWARD listeners
            // display.
            byte quality = (byte)entityCardVo.GetSkillOpenConditionByModuleId(baseSkill.id);
            AwardVo awardVo = Util.Instance.PackageTroopSkill(baseSkill.id, quality, true);
            Messenger.Broadcast<AwardVo>(AwardEvent.SHOW_AWARD.ToString(), awardVo);
            return;
        }
        // Release, or any call with state false, hides whatever award tip is showing.
        Messenger.Broadcast(AwardEvent.HIDE_AWARD.ToString());
    }

    private void OnClickClose(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
        Close();
    }

    public void SetCardAdvanceData(CardVO cardVo, int cardHp, int cardAtk)
    {
        if (cardVo == null)
            return;
        entityCardVo = cardVo;
        //设置原生命与攻击数值;
        cardHpTex.text = cardHp.ToString();
        // Old values are exactly what the caller passes in, while new values are computed from
        // cardVo, so the caller supplies the pre-advance figures and cardVo holds the post-advance
        // state.
        cardNewHp.text = cardVo.SumHp(1).ToString();
        cardAtkTex.text = cardAtk.ToString();
        cardNewAtk.text = cardVo.SumAtk(1).ToString();
        //设置原进阶等级与现进阶等级
        SetOldCardAdvance();
        SetCurrentCardAdvance();

        var isTroop = entityCardVo.GetCardType() == CardDataType.Troop;

        // Troop cards take their icon from the defence atlas; every other card type uses the Skill
        // atlas, for both icons.
        AtlasType atlasType = isTroop ? AtlasType.defence : AtlasType.Skill;
        SpriteProxy.SetSpriteProxy(card0Icon, atlasType);
        SpriteProxy.SetSpriteProxy(card1Icon, atlasType);

        // Both icons show the same CardId sprite; only the frames differ, old from CardlastQuality
        // and new from CardQuality.
        card0Icon.spriteName = entityCardVo.FixedData.CardId.ToString();
        card0Quality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)entityCardVo.CardlastQuality);

        card1Icon.spriteName = entityCardVo.FixedData.CardId.ToString();
        card1Quality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)entityCardVo.CardQuality);

        //技能
        int skillModuleId = entityCardVo.GetSkillModuleId();
        // The skill block shows only if the card has a skill module, its previous quality is above
        // 1 and its current grade is 0. Example: last quality 2, current grade 0 shows it; last
        // quality 1, or current grade 3, hides it.
        if (skillModuleId != 0 && entityCardVo.CardlastQuality > 1 && entityCardVo.CardGrade == 0)
        {
            baseSkill = SkillDataManager.GetBasicSkillData(skillModuleId);
            // If no skill data is found, the icon gets an empty sprite name but the block is still
            // shown; the frame always uses quality 1.
            skillIcon.spriteName = (baseSkill == null) ? string.Empty : baseSkill.icon;
            skillQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)1);
            skillObj.gameObject.SetActive(true);
        }
        else
        {
            skillObj.gameObject.SetActive(false);
        }
    }

    private void SetOldCardAdvance()
    {
        // Grade 0 shows only the quality text; otherwise "+grade" coloured by that quality is
        // appended, e.g. grade 2 gives the quality text followed by a coloured "+2".
        if (entityCardVo.CardlastGrade == 0)
            cardOldAdvance.text = Util.Instance.GetCardQualityByQuality((byte)entityCardVo.CardlastQuality);
        else
        {
            string str = Util.Instance.GetCardQualityByQuality((byte)entityCardVo.CardlastQuality);
            cardOldAdvance.text = str + Util.Instance.GetColorByQuality("+" + entityCardVo.CardlastGrade, (byte)entityCardVo.CardlastQuality);
        }
    }

    private void SetCurrentCardAdvance()
    {
        // Same rule as the old rank, applied to CardGrade and CardQuality, which are passed
        // without a byte cast.
        if (entityCardVo.CardGrade == 0)
            cardNewAdvance.text = Util.Instance.GetCardQualityByQuality(entityCardVo.CardQuality);
        else
        {
            string str = Util.Instance.GetCardQualityByQuality(entityCardVo.CardQuality);
            cardNewAdvance.text = str + Util.Instance.GetColorByQuality("+" + entityCardVo.CardGrade, entityCardVo.CardQuality);
        }
    }
}
