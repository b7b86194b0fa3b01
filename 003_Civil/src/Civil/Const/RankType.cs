namespace Civil.Const
{
	public enum RankType
    {
        /// <summary>
        /// Each rank code's hundreds digit equals its category: 202 is GUID_TYPE 2.
        /// </summary>
        SINGLE_TYPE = 1,		//单人类排行
		GUID_TYPE = 2,       //帮会排行
		ACTIVE_TYPE = 3, //活动排行
    }
}
