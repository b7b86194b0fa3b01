namespace Civil.Const
{
	public enum RankActiveType
	{
		/// <summary>
		/// Activity ranks use the 300 range, matching RankType ACTIVE_TYPE 3.
		/// </summary>
		RECHARGE = 301,  //充值排行
		LOGIN = 302,     //登录排行
		SIGN_IN = 303,   //签到排行
		HOLIDAY = 304,   //节日排行
	}
}
