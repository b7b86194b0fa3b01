namespace Civil.Const
{
    public enum BForce
    {
        /// <summary>
        /// Starts at 1; a default-initialised BForce is 0 and matches no member.
        /// </summary>
        Infantry=1,             //步兵
        Cavalry=2,             //骑兵
        Archer=3,              //弓兵
        Instrument=4,           //机械
        Ghost=5,                        //鬼族
        Animal=6,                 //野兽
        SpecificMan=7,          //特殊单位
        ArrowTower=8,            //箭塔
        Granary=9,            //粮仓
        MainBuilding=10,           //大本营
        Effect = 11,                //战法效果
        // Values the callers use that the type lacked
        PLAYER = 12,
        CASTLEWALL = 13,
        SOIDOUT = 14,
        ARMY = 15,
        HERO = 16,
        INVATE_WALL = 17,
        CROSSBOW = 18,
        CAMEL = 19,
        HorseGuard = 20,
        HorseShooter = 21,
        AmbushChariot = 22,
        AmbushHorseGuard = 23,
    }
}
