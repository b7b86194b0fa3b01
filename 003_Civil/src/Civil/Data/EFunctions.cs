namespace Civil.Data
{
    [CustomLuaClass]
    public enum EFunctions
    {
        /// <summary>
        /// Three numbered ranges, 1 to 23, 101 to 112 and 201 to 221; zero means none.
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
        /// Keep new codes clear of the other ranges to avoid duplicate values.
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
        // Values the callers use that the type lacked
        CardStartup = 201,
        DISCOVERY = 202,
        EEF_FUNC_CITYENTER = 203,
        STRATEGOS_EQUIP_UPLEVEL = 204,
        STRATEGOS_EQUIP_UPSTAR = 205,
        STRATEGOS_EQUIP_SKILL = 206,
        TroopMaterial = 207,
        ALL_SOG = 208,
        ARCHAEOLOGICAL_DIG = 209,
        CARD_UP_STAR = 210,
        CHUANDAN = 211,
        CRUCIATA = 212,
        GRUCIATE_DEVIL = 213,
        DIG_CITY = 214,
        EquipSmelt = 215,
        HeroTag = 216,
        MINE = 217,
        PALE_DAWN = 218,
        PIRATE_EXPLORE = 219,
        TREASURE_VERIFICATION = 220,
        ZHANCHANG = 221,
    }
}
