/*
 * 属性数据结构对象
 * */

public class AttrEnums{

	/// <summary>
	/// Each field holds the key string for one attribute. The fields are static but not readonly,
	/// so any code can reassign them.
	/// </summary>
	public static string HP = "hp";  //生命
	public static string ATK = "atk";  //攻击
	public static string AS = "as";  //攻速
	public static string MS = "ms";  //移速
	public static string SD = "sd";  //生命恢复
	public static string CRIT = "crit";  //暴击
	public static string DG = "dg";  //闪避
	public static string BK = "bk";  //格挡
	public static string CTHM = "cthm";
	public static string BKHM = "bkhm";  //格挡减伤
	public static string DRPT = "drpt";  //掉落加成
	public static string LEGATK = "legAtk";  //远程攻击
	public static string LEGDEF = "legDef";  //远程格挡
	public static string HOMEHP = "homeHp";  //总部生命
	
};

/// <summary>
/// Keys for the parts of an attribute value: the base value, the added value, and their pt
/// variants.
/// </summary>
public class AttrValueEnum
{
	public static string BASE = "base";  //基础
	public static string BASEPT = "basePt";
	
	public static string ADD = "add";
	public static string ADDPT = "addPt";
	
	public static string PT = "pt";
}
