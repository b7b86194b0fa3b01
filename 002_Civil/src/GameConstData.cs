/// <summary>
/// Constants of the game's tables that the screens compare against.
/// </summary>
public static class GameConstData
{
    /// <summary>
    /// A card's background art (CardData's BackGroundImage).
    /// </summary>
    public enum CardBackgroundType
    {
        /// <summary>
        /// 远古: the vintage cards, marked with their own sign.
        /// </summary>
        VINTAGE = 1002,
    }
}
