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
    ae_open_finishTips
}
