namespace Civil.Const
{
    /// <summary>
    /// The codes CardVO.State() gives a card: 0 not owned and short of shards, 1 not owned with
    /// enough shards to make it, 3 owned troop with enough shards for its next star (2, owned and
    /// short, has no name here). The screens name one code by several words.
    /// </summary>
    public static class CardState
    {
        public const int Nothing = 0;
        public const int NEED = 0;
        public const int NEW = 1;
        public const int CAN_CREATE = 1;
        public const int Fight = 1;
        public const int OWN_NOT_CAN_TOP = 3;
    }
}
