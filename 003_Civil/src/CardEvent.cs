public enum CardEvent
{
    /// <summary>
    /// 兵牌生成出来
    /// </summary>
    ce_add_troop,
    /// <summary>
    /// 兵牌被移除
    /// </summary>
    ce_delete_troop,

    /// <summary>
    /// 选择卡牌之后发出
    /// data:card
    /// </summary>
    ce_select_card,
    /// <summary>
    /// 取消选择卡牌
    /// data:card
    /// </summary>
    ce_cancel_card,

    /// <summary>
    /// ui使用卡牌
    /// data: Card
    /// </summary>
    ce_use_card,

    /// <summary>
    /// 排队排队
    /// </summary>
    ce_sort_card,

    /// <summary>
    /// Has no note on its data. Check the senders before use.
    /// </summary>
    ce_set_area,

    /// <summary>
    /// 使用card消息
    /// arg1：card
    /// </summary>
    ce_use_card_ok,

    ce_add_card,

    /// <summary>
    /// ui 刷卡
    /// </summary>
    ce_reset_card,

    /// <summary>
    /// 更新红点
    /// </summary>
    ce_update_red_dot,
    // Keys the callers send and listen for under these names
    CARDS_SORT,
    CARD_CANCEL,
    ADD_CARD,
    CARDED_START,
    CARD_ADD_DEPTH,
    CARD_REQUEST,
    CARD_USE_DONE,
    Reset,
    UpdateRedHot,
    CARD_UPDATE_RED,
    _HIDERECOMMEND_BTN_,
}
