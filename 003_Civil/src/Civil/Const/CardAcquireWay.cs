namespace Civil.Const
{
    /// <summary>
    /// How a card was last obtained (CardVO.GetPass); 0 is none, which the convert reply sets back.
    /// </summary>
    public enum CardAcquireWay
    {
        /// <summary>
        /// Made from its shards.
        /// </summary>
        Consume = 1,
    }
}
