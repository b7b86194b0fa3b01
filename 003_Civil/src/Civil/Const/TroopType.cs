namespace Civil.Const
{
    /// <summary>
    /// The card table's troop_type as the small card tile names it (same numbers as
    /// CardTroopType; 0 is the plain archer, no kind).
    /// </summary>
    public enum TroopType
    {
        Archer = 0,
        Lancer = 1,
        Horseman = 2,
        Horsearcher = 3,
        Stonethrower = 4,
        Trebuchet = 5,
        Winchester = 6,
        HorseLancer = 7,
        Soldier = 8,
        Heavyinfantry = 9,
        Strongbow = 10,
        Catapults = 11,
    }
}
