namespace Civil.Modules.Battle.VO
{
	/// <summary>
	/// 控制模式: one bit each, so ControlState can hold several at once.
	/// </summary>
	public enum ControlMode : uint
	{
		manual = 1,		//玩家手动指挥
		chase = 2,		//追击目标
		freeze = 4,		//冻结
		escape = 8,		//逃离
	}
}
