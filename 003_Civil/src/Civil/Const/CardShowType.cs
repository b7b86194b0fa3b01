namespace Civil.Const
{
    /// <summary>
    /// How the big card view gets its attack and hit points (CardPrefabInfoManager.UpdateInfo's
    /// showType): 1 the values the server sent, 2 worked out from the tables (a card seen from the
    /// tavern, which has no server values).
    /// </summary>
    public static class CardShowType
    {
        public const int _bag = 2;
    }
}
