namespace Civil.Const
{
    /// <summary>
    /// 武将表现逻辑上的动作类型
    /// </summary>
    public enum GeneralState
    {
        /// <summary>
        /// Implicit values 0 to 8; Attack1 is 3 and Death1 4.
        /// </summary>
        Idle1,
        Idle2,
        Idle3,
        Attack1,
        Death1,
        // Values the callers use that the type lacked
        talk,
        Show,
        HAS_OpenMap,
        HAS_OpenSolider,
    }
}
