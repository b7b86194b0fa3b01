/// <summary>
/// 目前只是针对技能的ID 号生成
/// </summary>

public class BattleEffectFactory
{
    /// <summary>
    /// Shared instance. Every Create method returns a new effect object, which is not pooled here.
    /// </summary>
    public static BattleEffectFactory Instance = new BattleEffectFactory();
    /// <summary>
    /// 技能创建对象
    /// </summary>
    public EffectBuff CreateBuff()
    {
        return new EffectBuff();
    }

    /// <summary>
    /// PayTo类型技能
    /// </summary>
    public EffectSkillPayTo CreateSkillPayTo()
    {
        return new EffectSkillPayTo();
    }

    /// <summary>
    /// 技能创建对象
    /// </summary>
    public EffectSkillCommon CreateSkillCommon()
    {
        return new EffectSkillCommon();
    }

    /// <summary>
    /// 场景变化
    /// </summary>
    public EffectSkillScene CreateSkillScene()
    {
        return new EffectSkillScene();
    }

    /// <summary>
    /// 抛物线飞行
    /// </summary>
    public EffectTrackParaBola CreateTrackParaBola()
    {
        return new EffectTrackParaBola();
    }

    /// <summary>
    /// 直线飞行特效
    /// </summary>
    public EffectTrackStraight CreateTrackStraight()
    {
        return new EffectTrackStraight();
    }


    /// <summary>
    /// 贝塞尔曲线飞行特效  现在仅用于掉落物的出生过程
    /// </summary>
    public EffectTarckBezier CreateTarckBezier()
    {
        return new EffectTarckBezier();
    }


}
