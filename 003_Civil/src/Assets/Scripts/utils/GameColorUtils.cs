/*
 * Central lookup for UI colours and quality or rank artwork. Palette entries exist both as
 * six-digit hex strings for NGUI colour tags and as Unity Color values. The Get methods turn a
 * quality byte (1 white to 5 orange) or a rank value into a colour code, a coloured label or a
 * sprite name. The colour methods use switches with fallbacks, while every sprite method indexes a
 * fixed array directly, so out-of-range input throws IndexOutOfRangeException instead of falling
 * back. All fields are public static and writable, so reassigning one changes later lookups
 * everywhere.
 */
using UnityEngine;

namespace Assets.Scripts.utils
{
    public class GameColorUtils
    {

        /// <summary>
        /// 颜色编码
        /// </summary>
        public static string WhiteStr = "eaeaea";
        /// <summary>
        /// Hex strings are RRGGBB with no leading '#', the form GetSkillTypeByQuality wraps in
        /// square brackets as an NGUI colour tag.
        /// </summary>
        public static string GreenStr = "4fe31c";
        public static string BlueStr = "1bc1ff";
        public static string PurpleStr = "fd59ff";
        public static string OrangeStr = "ffcd21";
        public static string YellowStr = "fde94d";
        public static string YellowThinStr = "f6eabb";
        public static string BrownStr = "51362b";
        public static string RedStr = "fc2319";
        public static string GrayStr = "a3a3a3";
        public static string BrownProTextStr = "5f4d39";
        public static string BrownProjectionStr = "d2c2af";
        public static string BlackStr = "3b3b3b";
        /// <summary>
        /// /文字常用颜色 卓越-深棕
        /// </summary>
        public static string NaturalsStr = "513021";

        /// <summary>
        /// 系统常用颜色值
        /// </summary>
        public static Color WhiteColor = Color.white;
        public static Color BlackColor = Color.black;
        /// <summary>
        /// Channels are written as 0–255 values divided by 255 to reach Unity's 0–1 range; the f
        /// suffix keeps the division in floating point, so 219f / 255 is about 0.859 rather than
        /// the integer result 0.
        /// </summary>
        public static Color NaturalsColor = new Color(219f / 255, 205f / 255, 160f / 255);
        public static Color GrayColor = new Color(183f / 255, 163f / 255, 123f / 255);
        public static Color BrownColor = new Color(81f / 255, 48f / 255, 33f / 255);
        public static Color RedColor = new Color(242f / 255, 16f / 255, 10f / 255);
        public static Color OrangeColor = new Color(255f / 255, 132f / 255, 0f / 255);
        public static Color PurpleColor = new Color(251f / 255, 123f / 255, 198f / 255);
        public static Color BlueColor = new Color(0f / 255, 210f / 255, 255f / 255);
        public static Color GreenColor = new Color(71f / 255, 212f / 255, 74f / 255);
        public static Color TabColor = new Color(127f / 255, 100f / 255, 73f / 255);
        public static Color TitleGrayColor = new Color(163f / 255, 163f / 255, 163f / 255);
        public static Color TitleChooseColor = new Color(248f / 255, 191f / 255, 96f / 255);
        public static Color AuntRedColor = new Color(170f / 255, 55f / 255, 55f / 255);
        public static Color ChatColor = new Color(30f / 255, 30f / 255, 30f / 255);
        public static Color YellowColor = new Color(253f / 255, 233f / 255, 77f / 255);


        /// <summary>
        /// Sprite tables are indexed by quality byte: slot 0 is an empty string and slots 1 to 5
        /// follow the white, green, blue, purple, orange order used by GetColorByQuality.
        /// </summary>
        private static readonly string[] FightIconQualitySprNmae = {
		string.Empty,"sprite_kuang_pingzhi_White","sprite_kuang_pingzhi_Green","sprite_kuang_pingzhi_Blue",
		"sprite_kuang_pingzhi_Purple","sprite_kuang_pingzhi_Orange"};

        //     黑底 品质底框
        private static readonly string[] FightIconQualitySprNameV5 = {
        string.Empty,"Frame-box-bai","Frame-box-lv","Frame-box-lan",
        "Frame-box-zi","Frame-box-chengse"};

        //白色 品质底框
        private static readonly string[] FightTroopQualitySprNameV5 = {
        string.Empty,"Battle-white","Battle-green","Battle- blue",
        "Battle-purple","Battle-orange"};

        private static readonly string[] FightSkillQualitySprName = {
		string.Empty,"sprite_zhandou_putong","sprite_zhandou_lvse","sprite_zhandou_lanse",
		"sprite_zhandou_zise","sprite_zhandou_chengse"};



        // 排名等级图标
        private static readonly string[] RankLevelSpriteName = {
        string.Empty,
        "icon-diyiming",
        "icon-dierming",
        "icon-disanming"
        };

        //服务器排名梯子
        private static readonly string[] RankSpriteName = {
        string.Empty,"Frame-BOSSguanqia","Frame-BOSSguanqia2","Frame-BOSSguanqia 3"
        };

        //排名状态
        private static readonly string[] RankStatusSpriteName = {
        "icon-ranking2","Picture-paihangban_e","icon-ranking1"
        };

        /// <summary>
        /// Quality 1 to 5 map to the matching hex string; any other value, such as 0 or 6, gets
        /// plain white "ffffff" rather than WhiteStr.
        /// </summary>
        public static string GetColorByQuality(byte quality)
        {
            switch (quality)
            {
                case 1:
                    return WhiteStr;
                case 2:
                    return GreenStr;
                case 3:
                    return BlueStr;
                case 4:
                    return PurpleStr;
                case 5:
                    return OrangeStr;
                default:
                    return "ffffff";
            }
        }


        /// <summary>
        /// Builds "[hex]text[-]" with text from LS.Str keys _0 to _4 by quality, so quality 3 gives
        /// a string starting with "[1bc1ff]"; unknown qualities reuse the quality-1 colour and key.
        /// </summary>
        public static string GetSkillTypeByQuality(byte quality)
        {
            switch (quality)
            {
                case 1:
                    return "[" + WhiteStr + "]" + LS.Str("file_cs_GameColorUtils_0") + "[-]";
                case 2:
                    return "[" + GreenStr + "]" + LS.Str("file_cs_GameColorUtils_1") + "[-]";
                case 3:
                    return "[" + BlueStr + "]" + LS.Str("file_cs_GameColorUtils_2") + "[-]";
                case 4:
                    return "[" + PurpleStr + "]" + LS.Str("file_cs_GameColorUtils_3") + "[-]";
                case 5:
                    return "[" + OrangeStr + "]" + LS.Str("file_cs_GameColorUtils_4") + "[-]";
                default:
                    return "[" + WhiteStr + "]" + LS.Str("file_cs_GameColorUtils_0") + "[-]";
            }
        }


        /// <summary>
        /// Reads the same array as GetV5FightIconSpriteNameByQuality, so both return identical
        /// names for any quality.
        /// </summary>
        public static string GetIconSpriteNameByQuality(byte quality)
        {
            return FightIconQualitySprNameV5[quality];
        }

        public static string GetFightIconSpriteNameByQuality(byte quality)
        {
            return FightIconQualitySprNmae[quality];
        }

        public static string GetV5FightIconSpriteNameByQuality(byte quality)
        {
            return FightIconQualitySprNameV5[quality];
        }

        public static string GetV5FightTroopSpriteNameByQuality(byte quality)
        {
            return FightTroopQualitySprNameV5[quality];
        }

        public static string GetFightSkillSpriteNameByQuality(byte quality)
        {
            return FightSkillQualitySprName[quality];
        }



        /// <summary>
        /// Levels 1 to 3 give a sprite, 0 gives an empty string, and 4 or more throws.
        /// </summary>
        public static string GetRankLevelSpriteName(int level)
        {
            return RankLevelSpriteName[level];
        }

        public static string GetRankSpriteName(int level)
        {
            return RankSpriteName[level];
        }

        /// <summary>
        /// Status 0 to 2 each select a sprite, since this table has no empty slot 0; 3 or more
        /// throws.
        /// </summary>
        public static string GetRankStatusSpriteName(byte status)
        {
            return RankStatusSpriteName[status];
        }
    }
}
