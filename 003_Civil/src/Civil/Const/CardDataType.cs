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
        All = Troop | Skill,
        // Values the callers use that the type lacked
        PET = 8,
        ORINGIN = 16,
        CardAreaType = 32,
    }
}
