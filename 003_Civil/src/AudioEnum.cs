/*
 * Names audio ids as public static strings, grouped by the Chinese comments into interface,
 * flying-box, battle and feature sounds. The fields are not readonly, so any code may reassign
 * them at run time. Several fields hold the same id, so one sound plays under different names, and
 * field order does not follow id order.
 */
using System;

/// <summary>
/// 音效的静态访问接口
/// </summary>
public class AudioEnum
{
	//声音相关

	public static String Audio_Battle_Start = "11001";
    /// <summary>
    /// Declared apart from Audio_Battle_Start, it uses a 400xx id like the battle sounds further
    /// down.
    /// </summary>
    public static String Audio_Normal_Battle_Start = "40008";
	
    /// <summary>
    /// Each culture has a normal track and a battle track whose ids differ only in the last digit,
    /// 1 for normal and 2 for battle, as with 21011 and 21012.
    /// </summary>
    public static String Audio_Normal_Background_music_Chinese = "21011";
    public static String Audio_Battle_Background_music_Chinese = "21012";
    public static String Audio_Normal_Background_music_Persia = "21021";
    public static String Audio_Battle_Background_music_Persia = "21022";
    public static String Audio_Normal_Background_music_Egypt = "21031";
    public static String Audio_Battle_Background_music_Egypt = "21032";
    public static String Audio_Normal_Background_music_Greece = "21041";
    public static String Audio_Battle_Background_music_Greece = "21042";
    /// <summary>
    /// Takes 21043, the next id after the Greece pair, though its name names no culture.
    /// </summary>
    public static String Audio_HomeLand = "21043";

    // 界面按钮点击
    public static String Audio_Button_Click = "10001";//按钮点击-10001
    /// <summary>
    /// Shares 10001 with Audio_Button_Click; the two are separate fields, so reassigning one leaves
    /// the other unchanged.
    /// </summary>
    public static String Audio_Close_Button_Click = "10001";//关闭窗口-10001
    public static String Audio_First_Window = "10002";//打开第一层窗口-10002
    public static String Audio_Popup_Window = "10003";//每一层弹出窗口-10003
    public static String Audio_Tips_Window = "10004";//Tips窗口-10004
    /// <summary>
    /// Shares 10004 with Audio_Tips_Window.
    /// </summary>
    public static String Audio_Slide_Card = "10004";//卡牌在界面上滑动-10004
    public static String Audio_Warn_Tips = "10005";//警告类文字提示-10005
    public static String Audio_Upgrade_Person = "10006";//我的武将成功升级-10006
    public static String Audio_Upgrade_Card = "10007";//卡牌升级-10007
    public static String Audio_Recruitment_General = "10008";//成功招募武将-10008
    public static String Audio_City_Window = "10009";//点击城池界面弹出（除了二级窗口）-10009
    public static String Audio_Award_Box_Effect = "10010";//平民抽卡出现宝箱晃动效果-10010
    /// <summary>
    /// Holds the same 10010 as Audio_Award_Box_Effect, and its comment describes the same event.
    /// </summary>
    public static String Audio_Noraml_Pumping_Card = "10010";//平民抽卡出现宝箱晃动效果-10010
    public static String Audio_Senior_Pumping_Card = "10012";//金币高级抽卡出现零件箱（金属）晃动-10012
    /// <summary>
    /// Shares 10012 with Audio_Senior_Pumping_Card although the comments describe different events,
    /// so both events play one sound.
    /// </summary>
    public static String Audio_Set_Card_To_Hole = "10012";//给卡牌上锁/给卡牌打孔成功-10012
    
    /// <summary>
    /// Declared after the 10012 pair, so ids here are grouped by feature rather than sorted.
    /// </summary>
    public static String Audio_Label_Switching = "10011";//页面中的标签页切换-10011
    public static String Audio_Low_Goods = "10013";//道具不足，需要购买的时候-10013
    
    public static String Audio_Close_Tips = "10014";//（TIPS信息框）出现的动态效果（类似城池消失）关闭的时候-10014
    public static String Audio_City_Pass = "10015";//攻城战中挑战一个陌生地区（需要有一个陌生地区的UI界面）-10015
    public static String Audio_Three_Windows = "10016";//在紧挨着一级窗口往两侧打开（培养，强化等）-10016
    public static String Audio_Configuartion_Card = "10017";//成功装备卡牌（在上阵询问是否确定的窗口出现之后）-10017
    public static String Audio_Open_Dense_fog = "10018";//成功出现 迷雾盒子以后-10018
    public static String Audio_Open_New_Function = "10019";//出现功能解锁界面的时候-10019
    public static String Audio_Equipment_Goods = "10020";//装备道具图标飞出的效果-10020
    public static String Audio_Open_boxes = "10021";//宝箱出现时的音效-10021
    public static String Audio_Close_Win = "10027";//关闭界面时候的音效-10027

    //飞宝箱声音
    public static String Audio_Info_View = "10102";
    public static String Audio_Up_Distance = "10103";
    public static String Audio_Down_Distance = "10104";
    public static String Audio_Up_Start = "10105";
    public static String Audio_Ajar_Box = "10106";
    public static String Audio_Open_Box = "10107"; 
    public static String Audio_Fly_Box = "10108";

    //飞宝石
    public static String Audio_Add_Diamond = "10111";
    //飞金币
    public static String Audio_Add_Gold = "10112";
    /// <summary>
    /// Sits under the gold comment but has its own id, 10113, next in the run after 10111 and
    /// 10112.
    /// </summary>
    public static String Audio_Add_Power = "10113";

    //战神榜！
    public static String WarGod_lock_10114 = "10114";

    //万魔岛-宝箱
    public static String Audio_Open_Treasure = "10119";
    public static String Audio_Fly_Reward = "10120"; 

    //吉星高照
    public static String StoneMatrix_501 = "501";
    /// <summary>
    /// These ids have three digits, unlike most ids here.
    /// </summary>
    public static String StoneMatrix_502 = "502";
    public static String StoneMatrix_503 = "503";
    public static String StoneMatrix_504 = "504";

    //帮派商店、商城、海寇、棱镜灌能
    public static String Audio_Open_GangShop = "21044";
    public static String Audio_Open_VipSHop = "21045";
    public static String Aduio_Open_PirateShop = "21046";
    public static String Aduio_Open_Diamond_Blame = "21047";

    //天涯镖局
    public static String Aduio_Open_EscortTrade = "21048";

    //远古遗迹
    public static String Aduio_Open_YuanGu = "21049";
    //帮派战 指引
    public static String GangWar_guide = "206201";

    /// <summary>
	/// 战斗交互声音
	/// </summary>
	public static String Audio_Take_Out_Card = "40001";
	/// <summary>
	/// The battle interaction ids run from 40001 to 40007, then jump to 40011 for
	/// Audio_Battle_Enter.
	/// </summary>
	public static String Audio_Preview_Card = "40002";
    public static String Audio_Await_Card = "40003";
	public static String Audio_Retrieve_Card = "40004";
	public static String Audio_Play_Card = "40005";
	public static String Audio_Lack_Hay = "40006";
	public static String Audio_Choose_Attach_target = "40007";
	public static String Audio_Battle_Enter = "40011";

	/// <summary>
	/// 战斗声音
	/// </summary>
	public static String Audio_Success_Battle = "40012";
	public static String Audio_Fail_Battle = "40013";
	public static String Audio_Settle_Accounts_Windows = "40014";
	public static String Audio_Fight_Success = "40015";
	public static String Audio_Buildings_Destroy = "40016";
	public static String Audio_Unit_Hit = "40018";
	public static String Audio_Drop_Out_Equipment = "40019";
	public static String Audio_Drop_Out_Gold = "40020";
	public static String Audio_Drop_Out_Material = "40021";
	public static String Audio_Drop_Out_Gem = "40022";
	
	/// <summary>
	/// 出招
	/// </summary>
	public static String Audio_ZhongWuYan1_General = "511011";

    //策海商路
    public static String Audio_TuTeMoSi1_General = "541021";
    /// <summary>
    /// These ids step by ten, 541021, 541031, 541041 and 541051, rather than by one.
    /// </summary>
    public static String Audio_TuTeMoSi2_General = "541031";
    public static String Audio_TuTeMoSi3_General = "541041";
    public static String Audio_TuTeMoSi4_General = "541051";

    /// <summary>
    /// These fill 10115 to 10118, between WarGod_lock_10114 and Audio_Open_Treasure at 10119.
    /// </summary>
    public static String Pub_10115 = "10115";
    public static String Pub_10116 = "10116";
    public static String Pub_10117 = "10117";
    public static String Pub_10118 = "10118";
}
