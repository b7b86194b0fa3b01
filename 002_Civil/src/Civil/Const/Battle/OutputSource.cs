namespace Civil.Const.Battle
{
    /// <summary>
    /// Where a result's rewards come from (OutputTotalVO.Source, the fight result's source). OTHER
    /// is 0, the value Source has when the rewards did not come with a fight result.
    /// </summary>
    public enum OutputSource
    {
        OTHER, //其它
    }
}
