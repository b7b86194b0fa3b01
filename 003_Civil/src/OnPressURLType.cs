/// <summary>
/// Values start at 1, so default 0 names no member.
/// </summary>
public enum OnPressURLType
{
        Player = 1,//查看玩家信息
	Item = 2,//查看道具信息
	Card = 3,//查看卡牌信息
}
