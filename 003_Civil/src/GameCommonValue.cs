/*
 * Shared static game settings and runtime flags marked CustomLuaClass; they are plain mutable
 * fields, so any writer changes what every later reader sees.
 */
using UnityEngine;
[CustomLuaClass]
public class GameCommonValue
{

    public const int RechargePlatform = 1;//充值渠道编号此项值由SDK控制 预定义1 appstrore

    public static int OpenBox = -1;


    public static BattleType Battle;

    //是否开启充值
    public static bool OpenRecharge = true;

    //是否能抽取奖励
    public static bool CanOpenRechargeGift = true;

    public static bool OpenBattleReConnect = true;

    public static int GuideTextWidth = 250;

    //玩家名称最大字符数量
    public static int NameCharMaxNum = 18;

    //是否在城战 用于属性转换
    public static bool IsInCityWar = false;

    public static bool hasEquipData = false;

    public static long Skillcd;
    public static int UseSkillId;
}
