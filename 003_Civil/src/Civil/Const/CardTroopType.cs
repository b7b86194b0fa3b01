namespace Civil.Const
{
    /// <summary>
    /// A card's kind of troops, the card table's troop_type (1 to 11; 0 is none).
    /// </summary>
    public enum CardTroopType
    {
        HeavyArmor = 1,
        Cavalryman = 2,
        Bowman = 3,
        Shieldman = 4,
        Mage = 5,
        Support = 6,
        Priest = 7,
        Assasin = 8,
        Jingshi = 9,
        EnemyTotem = 10,
        OwnTotem = 11,
    }
}
