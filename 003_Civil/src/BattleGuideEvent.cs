/// <summary>
/// 战役向导事件
/// </summary>
public enum BattleGuideEvent
{
    /// <summary>
    /// 新手指导——选牌
    /// </summary>
    guide_start_card,
    /// <summary>
    /// 新手指导——发动战斗卡牌（开始）
    /// </summary>
    guide_use_troop_card_start,
    /// <summary>
    /// 新手指导——发动战斗卡牌（结束）
    /// </summary>
    guide_use_troop_card_finish,

    /// <summary>
    /// 新手指导——开始总动员
    /// </summary>
    guide_start_skill,
    /// <summary>
    /// 新手指导——总动员战斗确定
    /// </summary>
    guide_use_skill_ok,
    /// <summary>
    /// 新手指导——总动员战斗取消
    /// </summary>
    guide_use_skill_cancel
}
