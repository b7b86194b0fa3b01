/// <summary>
/// NONE is 0 and the default. The remaining members run 1 to 8, ending with FINISH_OPEN_CITY_GROUP.
/// </summary>
public enum GuideStageendType
{
        NONE = 0,
        FINISH_ADD_CARD_EQUIP,      // 完成武将装备
        FINISH_STRENGTHEN_EQUIP,    // 完成武将强化
        FINISH_ADD_STRATEGOS_EQUIP, // 完成武器装备
        GET_ACHIEVEMENT_AWARD,      // 已领取随机任务的成就奖励
        GET_LEVEL_UP_AWARD,         // 已领取随机任务的升级奖励
        FINISH_CARD_QUALITY_UP,     // 完成武将进阶
        FINISH_CARD_STAR_UP,        // 完成武将升星
        FINISH_OPEN_CITY_GROUP,     // 完成2个城池
}
