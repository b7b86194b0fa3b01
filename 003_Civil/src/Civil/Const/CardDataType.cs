namespace Civil.Const
{
    public enum CardDataType
    {
        /// <summary>
        /// Bit values; All is Troop|Skill, 3, and excludes Mercenary 4.
        /// </summary>
        Troop = 1,
        Skill = 2,
        Mercenary = 4,
        All = Troop | Skill
    }
}
