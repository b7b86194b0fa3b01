/*
 * Dialog shown after a strategos gains a star. It fills in the name, icon and star row, one skill
 * slot with its unlock hint, and five attribute rows that each show an old value plus a green
 * increase. Initialize looks up the widgets, sets the static captions and reads a multiplier from
 * common value 1501. SetUpStartAttr is called afterwards with the previous star count and the army
 * group's attack and defence, and the crit and reduction rows turn those values into percentages
 * with the multiplier.
 */
using UnityEngine;

public class StrategosUpStartPanel : JallavanDialogBase
{
    /// <summary>
    /// Number of star sprites, looked up as star1 to star5.
    /// </summary>
    public const int MAX_STARTS = 5;

    private GameObject skillObj;
    private UISprite strategosIcon;
    private UISprite strategosSkillIcon;
    private UISprite[] starts;
    private UILabel skillTips;
    private UILabel growUpValue;
    private UILabel atkValue;
    private UILabel defValue;
    private UILabel harmValue;
    private UILabel drptValue;
    private UILabel lblStrategosName;
    private UILabel strategoeSkilName;
    private Civil.Data.Strategos.StrategosSkillHoleVO skillVo;
    private Civil.Data.Strategos.StrategosItemVO currentStrategos;
    /// <summary>
    /// Multiplier read from common value 1501. It stays 0 if that value is empty, which makes both
    /// percentage rows read 0.0%.
    /// </summary>
    private float factor;

    protected override void Initialize()
    {
        base.Initialize();
        allowMaskClick = true;
        skillObj = Find("skillObj") as GameObject;
        strategosIcon = Find("generalIcon") as UISprite;
        starts = new UISprite[MAX_STARTS];
        for (var i = 0; i < starts.Length; i++)
        {
            // Star sprites are named from 1, while the array is indexed from 0.
            starts[i] = Find("star" + (i + 1)) as UISprite;
        }
        strategosSkillIcon = Find("skillIcon") as UISprite;
        skillTips = Find("skillTips") as UILabel;
        growUpValue = Find("growUpValue") as UILabel;
        atkValue = Find("atkValue") as UILabel;
        defValue = Find("defValue") as UILabel;
        harmValue = Find("harmValue") as UILabel;
        drptValue = Find("drptValue") as UILabel;
        lblStrategosName = Find("generalName") as UILabel;
        strategoeSkilName = Find("skillName") as UILabel;

        (Find("lblHint") as UILabel).text = LS.Str("ex_strategos_starLevel_7");
        (Find("lblgrowUp") as UILabel).text = LS.Str("ex_strategos_starLevel_1");
        ((UILabel)Find("lblAtk")).text = LS.Str("ex_strategos_starLevel_2");
        ((UILabel)Find("lblDef")).text = LS.Str("ex_strategos_starLevel_3");
        ((UILabel)Find("lblHarm")).text = LS.Str("ex_strategos_starLevel_4");
        ((UILabel)Find("lblDrpt")).text = LS.Str("ex_strategos_starLevel_5");
        GetMathFactor();
    }

    //获取暴击和减免系数
    private void GetMathFactor()
    {
        var str = GlobalData.CommonValue.GetValue(1501);
        if (str == string.Empty) return;
        // Parsed with the invariant culture so that a decimal point is read the same way under any
        // device locale.
        factor = float.Parse(str, System.Globalization.CultureInfo.InvariantCulture);
    }

    //设置升星属性信息面板
    public void SetUpStartAttr(int strategosId, int startNum, int armyGroupAtk, int armyGroupDef)
    {
        var nowStrategosVo = GlobalData.Strategosvo.GetStrategosById(strategosId);
        this.currentStrategos = nowStrategosVo;
        // currentStrategos is assigned before the null check, so an unknown id clears it and
        // otherwise leaves the panel untouched.
        if (nowStrategosVo == null) return;
        SetStrategosSkill();
        //获取成长
        var nextStartsGrowUp = currentStrategos.StrategosStar;
        var growUpValue = GetStrategosGrowUpValue(startNum);
        var nextGrowUpValue = GetStrategosGrowUpValue(nextStartsGrowUp);
        // Growth gained with this star, e.g. growth 1.0 at the old count and 1.5 at the new one
        // shows "1+0.5".
        var realtyGrowUpValue = nextGrowUpValue - growUpValue;

        //获取升星之后属性
        //获取英雄军团攻防
        var nowStrategosAtk = Mathf.RoundToInt(nowStrategosVo.StrategosAttrs.GetAttributeValueVo(AttrEnums.LEGATK).TotalAttrValue);
        var nowStrategosDef = Mathf.RoundToInt(nowStrategosVo.StrategosAttrs.GetAttributeValueVo(AttrEnums.LEGDEF).TotalAttrValue);
        // Increase over the values passed in, e.g. a new total of 620 against 500 shows "500+120".
        var nowStrategosAtkHarm = Mathf.RoundToInt(nowStrategosAtk - armyGroupAtk);
        var nowStrategosDefHarm = Mathf.RoundToInt(nowStrategosDef - armyGroupDef);

        lblStrategosName.text = nowStrategosVo.BaseData.Name;
        //根据升星数设置星星
        SetStrategosStars(nextStartsGrowUp);
        strategosIcon.spriteName = nowStrategosVo.BaseData.Id.ToString();
        //成长属性
        var growUpString = Util.Instance.GetStringColor(growUpValue.ToString(), ColorType.ThinYellow) + Util.Instance.GetStringColor("+" + realtyGrowUpValue.ToString(), ColorType.Green);
        this.growUpValue.text = growUpString;
        //攻击属性
        var atkString = Util.Instance.GetStringColor(armyGroupAtk.ToString(), ColorType.ThinYellow) + Util.Instance.GetStringColor("+" + nowStrategosAtkHarm.ToString(), ColorType.Green);
        atkValue.text = atkString;
        //防御属性
        var defString = Util.Instance.GetStringColor(armyGroupDef.ToString(), ColorType.ThinYellow) + Util.Instance.GetStringColor("+" + nowStrategosDefHarm.ToString(), ColorType.Green);
        defValue.text = defString;

        //暴击属性
        var crit = (System.Convert.ToDecimal(armyGroupAtk * factor * 100)).ToString("F1") + "%";
        var f = (System.Convert.ToDecimal(nowStrategosAtkHarm * factor * 100)).ToString("F1");
        var critString = Util.Instance.GetStringColor(crit, ColorType.ThinYellow) + Util.Instance.GetStringColor("+" + f + "%", ColorType.Green);
        harmValue.text = critString;
        //减免属性
        var red = (System.Convert.ToDecimal(armyGroupDef * factor * 100)).ToString("F1") + "%";
        var f2 = (System.Convert.ToDecimal(nowStrategosDefHarm * factor * 100)).ToString("F1");
        var redString = Util.Instance.GetStringColor(red, ColorType.ThinYellow) + Util.Instance.GetStringColor("+" + f2 + "%", ColorType.Green);
        drptValue.text = redString;

    }

    //设置参谋技能
    private void SetStrategosSkill()
    {
        // Reads skill holes 1 and 2, so the list needs at least three entries whenever the first
        // branch is not taken.
        var strategosSkillHoles = currentStrategos.GetSkillList();
        var starNum = currentStrategos.StrategosStar;
        skillVo = strategosSkillHoles[1] as Civil.Data.Strategos.StrategosSkillHoleVO;
        if (skillVo == null) { skillObj.SetActive(false); return; }

        strategoeSkilName.text = skillVo.SkillLevelData.name;
        var needNum = skillVo.SkillLevelData.need_strategos_star;
        // While the star count has not passed hole 1's requirement, that skill is shown. At
        // exactly the requirement the "unlocked" text appears; below it, the requirement text is
        // formatted with the needed star count.
        if (starNum <= needNum)
        {
            var skillDate = (Strategos_skillData)DATA.GetItemInFileById("strategos_skill", skillVo.SkillLevelData.skill_id);
            strategosSkillIcon.spriteName = skillDate.iconid.ToString();
            // Skills that are not yet open are drawn with a black tint.
            strategosSkillIcon.color = (skillVo.IsOpen == true) ? Color.white : Color.black;
            skillTips.text = starNum == needNum ?
                Util.Instance.GetStringColor(LS.Str("ex_strategos_starLevel_6"), ColorType.OrangeYellow)
                : Util.Instance.GetStringColor(string.Format(LS.Str("ex_strategos_starLevel_0"), skillVo.SkillLevelData.need_strategos_star), ColorType.ThinYellow);
            return;
        }

        // Once hole 1's requirement has been passed, the panel moves on to hole 2.
        skillVo = strategosSkillHoles[2] as Civil.Data.Strategos.StrategosSkillHoleVO;
        if (skillVo == null) { skillObj.SetActive(false); return; }
        var needNum1 = skillVo.SkillLevelData.need_strategos_star;
        strategoeSkilName.text = skillVo.SkillLevelData.name;
        // Hole 2 is considered only if its requirement lies within five stars, and the skill area
        // is hidden once the star count exceeds that requirement.
        if (needNum1 <= 5)    //跟当前星级对比得出是不是显示
        {
            if (starNum > needNum1) { skillObj.SetActive(false); return; }
            var skillDate = (Strategos_skillData)DATA.GetItemInFileById("strategos_skill", skillVo.SkillLevelData.skill_id);
            strategosSkillIcon.spriteName = skillDate.iconid.ToString();
            strategosSkillIcon.color = skillVo.IsOpen ? Color.white : Color.black;
            skillTips.text = starNum == needNum1 ?
                Util.Instance.GetStringColor(LS.Str("ex_strategos_starLevel_6"), ColorType.OrangeYellow)
                : Util.Instance.GetStringColor(string.Format(LS.Str("ex_strategos_starLevel_0"), needNum1), ColorType.ThinYellow);
        }
    }

    //获取成长
    private float GetStrategosGrowUpValue(int strategosStarts)
    {
        // Returns 0 when the star count has no row in strategos_star_growth.
        var growUp = 0f;
        var item = DATA.GetItemInFileById("strategos_star_growth", strategosStarts);
        if (item == null) return growUp;
        var vo = (Strategos_star_growthData)item;
        growUp = float.Parse(vo.growth, System.Globalization.CultureInfo.InvariantCulture);
        return growUp;
    }

    //设置武将星级
    private void SetStrategosStars(int startCount)
    {
        for (int i = 0; i < starts.Length; i++)
        {
            // Stars with an index below startCount are white and the rest black; e.g. a count of 3
            // lights stars 0 to 2 and darkens 3 and 4.
            starts[i].color = (startCount - 1) >= i ? Color.white : Color.black;
        }
    }
}
