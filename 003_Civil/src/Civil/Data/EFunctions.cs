namespace Civil.Data
{
    [CustomLuaClass]
    public enum EFunctions
    {
        /// <summary>
        /// Two numbered ranges, 1 to 23 and then 101 to 112; zero means none.
        /// </summary>
        NULL = 0,
        General = 1,
        Card = 2,
        BmEvent = 3,
        MysteryCard = 4,
        Chaos = 5,
        Pvp = 6,
        Gang = 7,
        Rank = 8,
        BlackMarket = 9,
        DailyMission = 10,
        GrowMission = 11,
        FootStore = 12,
        Farm = 13,
        BigSail = 14,
        Bag = 15,
        StoneMatrix = 16,
        ScoopDiamond = 17,
        Escort = 18,
        Colosseum = 19,
        Pyramid = 20,
        VipShop = 21,
        CruciataShadow = 22,
        Contest = 23,
        /// <summary>
        /// Keep new codes clear of both ranges to avoid duplicate values.
        /// </summary>
        SweepCity = 101,
        CityMarket = 102,
        CityWar1 = 103,
        GeneralEquip = 104,
        GeneralSkill = 105,
        GeneralLevelup = 106, 
        GeneralQualityUp = 107,
        LevelupCard = 108,
        AdvanceCard = 109,
        CardEquip = 110,
        GeneralEquipStrengthen = 111,
        BagSell = 112,
    }
}
