public enum AwardEvent
{
    /// <summary>
    /// 打开过程界面
    /// </summary>
    ae_open_tips,
    /// <summary>
    /// 关闭过程界面
    /// </summary>
    ae_close_tips,

    ae_enemy_tips,
    /// <summary>
    /// 打开完成界面
    /// </summary>
    ae_open_finishTips,
    // Keys the callers send and listen for under these names
    ShowItemInfo,
    CLOSE_AWARD_PASSIONATE_HELP,
    OPEN_AWARD_PASSIONATE_HELP,
    OPEN_AWARD_PASSIONATE_HELP_ENEMY,
    SHOW,
    ADD_AWARD_PANEL_HIDE,
    ADD_AWARD_PANEL_SHOW,
    Award_Hide,
    Award_Show,
    CLOSE_AWARD_TIPS,
    CLOSE_DIALOG,
    CloseHolderTipsWindow,
    ClosePopWindow,
    GC_ON_GETAWARDITEM,
    GC_ON_GETAWARDITEM_END,
    GXD_AWARD_DISCRIPTION,
    GXD_AWARD_DISCRIPTION_CLOSE,
    HIDE,
    HIDE_AWARD,
    HIDE_TIPS,
    ON_HOVER_OUT_ITEM,
    ON_HOVER_OVER_ITEM,
    OPEN_AWARD_TIPS,
    SHOW_AWARD,
    SHOW_DIALOG,
    SHOW_TIPS,
    ShowHolderTipsWindow,
    TIPSINFO_PRESE,
    TIPSINFO_TRUE,
}
