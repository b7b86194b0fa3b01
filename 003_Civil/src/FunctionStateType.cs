/// <summary>
/// Explicit values run 401 to 408, so default 0 names no member.
/// </summary>
public enum FunctionStateType
{
		CDK = 401,//CDK兑换
		Facebook = 402,//Facebook分享
		UserCenter = 403,//用户中心
		Rechager = 404,//充值极限
		LoginNotice = 405,//登录公告
		OnlineRward = 406,//在线奖励
		NookWeek = 407,//签到
		GM = 408,//GM控制
}
