namespace Civil.Const
{
	public enum RankSingleType
    {
		/// <summary>
		/// Individual ranks use the 100 range, matching RankType SINGLE_TYPE 1.
		/// </summary>
		MILITARY_RANK = 101,			//军衔排行
		ACHIEVEMENT = 102,				//建投排行
		TREASURE = 103,					//财富排行
		CHARM = 104,					//魅力排行
		ONLINE_TIME = 105,				//在线时长排行
		EXTRA = 106,					//无双排行
		CHATTER = 107,					//话痨排行
    }
}
