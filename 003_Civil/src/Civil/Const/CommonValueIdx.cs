namespace Civil.Const
{
    /// <summary>
    /// Ids in the common table (GlobalData.CommonValue) the card screens read.
    /// </summary>
    public enum CommonValueIdx
    {
        /// <summary>
        /// "quality,grade" of a card's last advance.
        /// </summary>
        CARD_QUALITY = 501,
        /// <summary>
        /// A card's highest star.
        /// </summary>
        STAR_MAX = 701,
    }
}
