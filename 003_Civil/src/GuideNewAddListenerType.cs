/// <summary>
/// NONE is 0 and the default. Values run to 12, and CARD_CAN_STAR_UP was placed at 11 rather
/// than next to CARD_CAN_LEVEL_UP.
/// </summary>
public enum GuideNewAddListenerType
{
        NONE,
        GET_CAN_ADD_EQUIP_CARD,         // 可装备卡牌
        GET_EQUIP_POSITION_CARD,        // 装备位置上卡牌
        GET_CAN_UP_STAR_CARD,           // 可升星卡牌
        GET_CAN_LEVEL_UP_CARD,          // 可升级卡牌
        CARD_CAN_LEVEL_UP,              // 卡牌可升级(只存在指引刷新模块中)
        GET_EQUIP_POSITION_STRATEGOS,   // 已装备位置武器
        GET_CAN_STRENGTHEN_STRATEGOS,   // 可强化武器
        GET_EQUIP_STRENGTHEN_POSITION,  // 强化位
        GET_CAN_LEVEL_UP_STRATEGOS,     // 可升级武器
        GET_CAN_LEVEL_UP_SKILL,         // 可升级技能
        CARD_CAN_STAR_UP,              // 卡牌可升星(只存在指引刷新模块中)
        // Values the callers use that the type lacked
        EVENT_GET_BEGINNER,
}
