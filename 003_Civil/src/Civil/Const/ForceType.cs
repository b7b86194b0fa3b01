namespace Civil.Const
{
    /// <summary>
    /// 机器人部队类型
    /// </summary>
    public enum ForceType
    {
        /// <summary>
        /// PLAYER is zero, so an unset value reads as player.
        /// </summary>
        PLAYER,   // 玩家
        ROBOT,    //机器人
    }
}
