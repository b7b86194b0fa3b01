public enum BattleType
{
    /// <summary>
    /// These numbers are fixed battle ids. Changing one breaks matching with data that holds it.
    /// </summary>
    Normal = 0,            //没用了
    Conquest = 10001,     	//征途
    Friend = 10002,         //没用了
    Chaos = 10003,        	//西凉
    City_Dungeon = 10009,  //郑州
    Conquest_Robot = 10010,//征途机器人
    City_War = 10011,      //校场
    Newguid = 10012,       //新手战斗
    /// <summary>
    /// Newguid and Channel are separate ids for new-player content.
    /// </summary>
    Channel = 10013,		//新手关卡 
    Pyramid = 10014,		//金字塔
    Colosseum = 10015,		//竞技场
    Escort = 10016,			//押送
    Diamond = 10017,		//钻石战
    GangWar = 10018,		//宗门战真人战
    GangWar_AI = 10019, //宗门战
    CruciataShaowWar = 10020,	//十字军消逝之地
    Contest = 10021,	//才艺大赛战斗
    // Values the callers use that the type lacked
    CORE = 10022,
    TowerBattle = 10023,
    BATTLE_XYZL = 10024,
    BOSS_FIGHT = 10025,
    MEETING_POINT = 10026,
    JIAOYOUBUT = 10027,
    FIRST_SINGLE_BATTLE = 10028,
    GUARDBATTLE = 10029,
    PROMOTION = 10030,
    BigSailType = 10031,
    QualifyingGang = 10032,
}
