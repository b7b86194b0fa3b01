/// <summary>
/// Declared from high to low. Default 0 is gjHuiYuan, and 10 is the largest value.
/// </summary>
public enum GangJob
{
        gjHuiZhang = 10,		// 会长
	gjFuHuiZhang = 5,		// 副会长
	gjHuiYuan = 0,		// 会员
}
