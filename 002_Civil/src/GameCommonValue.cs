using UnityEngine;

/// <summary>
/// 充值平台类型
/// </summary>
public enum RechargeType
{
    /// <summary>
    /// Enum order fixes the int values, and RechargePlatform stores one of them as an int, so
    /// members must not be reordered or inserted before existing ones.
    /// </summary>
    RechargeType_YY,        //YY充值
    RechargeType_9917,      //TTpay充值，9917渠道，命名与服务器一致，以区分9917原sdk
    RechargeType_Pptv,      //PPTV充值
    RechargeType_Jns,      //九拇指充值
    RechargeType_Mi,        //小米充值
    RechargeType_Apk,       // 91渠道
    RechargeType_360,       // 360渠道
    RechargeType_Vivo,      // Vivo渠道
}

/// <summary>
/// 公共状态信息
/// </summary>
public class GameCommonValue
{
    /// <summary>
    /// 充值平台
    /// </summary>
    public const int RechargePlatform = (int)RechargeType.RechargeType_9917;

    /// <summary>
    /// 是否纯净版
    /// </summary>
    public static int OpenBox = 0;
    /// <summary>
    /// 进行中的战斗类型
    /// </summary>
    public static BattleType Battle = BattleType.BT_Null;
    /// <summary>
    /// 是否在攻城战
    /// </summary>
    public static bool IsInCityWar = false;

    //技能的cd时间
    public static long Skillcd = 0;

    /// <summary>
    /// -1 means no skill is in use; set from Lua through the binding.
    /// </summary>
    public static int UseSkillId = -1;

    /// <summary>
    /// 是否开启充值，开启充值，限时礼包可弹出
    /// </summary>
    public static bool OpenRecharge = false;

    /// <summary>
    /// 限时充值礼包（服务器控制的）是否能弹出
    /// </summary>
    public static bool CanOpenRechargeGift = true;

    /// <summary>
    /// Defaults to false; only the Lua setter in the binding writes it.
    /// </summary>
    public static bool OpenBattleReConnect = false;

    /// <summary>
    /// 「不再弹出引导文本」的选项宽度
    /// </summary>
    public static int GuideTextWidth = 400;
    /// <summary>
    /// 名字字符的最大数量
    /// </summary>
    public static int NameCharMaxNum = 6 ;
    /// <summary>
    /// Plain static flag shared with Lua; nothing here resets it between scenes.
    /// </summary>
    public static bool hasEquipData = false;
}
