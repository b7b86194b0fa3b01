/// <summary>
///日志类型
/// </summary>
public class SDKLogInterface
{
	
	/// <summary>
	/// 充值数据
	/// </summary>
	public const int Charge = 2;
	/// <summary>
	/// 代币发放
	/// </summary>
	public const int Reward = 3;
	/// <summary>
	/// 代币使用
	/// </summary>
	public const int Use = 4;
	/// <summary>
	/// 任务
	/// </summary>
	public const int Mission = 5;
	/// <summary>
	/// 购买
	/// </summary>
	public const int Purchase = 6;
	/// <summary>
	/// 关卡
	/// </summary>
	public const int Stage = 7;
	/// <summary>
	/// 交互
	/// </summary>
	public const int Interact = 8;
	/// <summary>
	///玩家信息
	/// </summary>
	public const int CreateUser = 9;
	/// <summary>
	/// 聊天
	/// </summary>
	public const int Chat = 10;
	/// <summary>
	/// 活动
	/// </summary>
	public const int Act = 11;
	/// <summary>
	/// 错误
	/// </summary>
	public const int Error = 12;
}
