/*
 * Fills the skill tooltip. Initialize binds the labels and sets the two fixed captions from
 * localized strings, after which UpdateSkillInfo writes a skill's name, description, food cost,
 * type and level.
 */
using System;
using UnityEngine;
using Civil.Const;

public class TooltipSkillInfo : WindowControl
{
    private UILabel SkillDec;
    private UILabel SkillLevel;
    private UILabel SkillName;
    private UILabel SkillSupply;
    private UILabel SkillType;
    private UILabel TypeLabelName;

    public override void Initialize()
    {
        SkillName = Find("NameLabel") as UILabel;
        SkillDec = Find("InfoLabel") as UILabel;
        SkillSupply = Find("Label_Cost") as UILabel;
        SkillType = Find("TypeLabel") as UILabel;
        SkillLevel = Find("LevelLabel") as UILabel;
        (Find("Label_CostName") as UILabel).text = LS.Str("strategos_skill_consume");
        (Find("TypeLabelName") as UILabel).text = LS.Str("strategos_skill_type");
    }

    public void UpdateSkillInfo(GeneralSkillDataVO skillVO)
    {
        // A null skill leaves the labels showing whatever they held before.
        if (skillVO == null)
            return;
        SkillName.text = skillVO.SkillName;
        SkillDec.text = skillVO.SkillInfo;
        SkillSupply.text = skillVO.FoodConsume + string.Empty;
        // Type 0 shows the first localized name; every other type value shows the second.
        SkillType.text = skillVO.Type == 0 ? LS.Str("file_cs_SkillInfoManager_0") : LS.Str("file_cs_SkillInfoManager_1");
        // The level number is followed by a localized suffix.
        SkillLevel.text = skillVO.Level + LS.Str("tongyidengjixianshi_1");

    }
}
