/*
 * Group rank codes 201 and 202, for member count and for level.
 */
namespace Civil.Const
{
	public enum RankGuidType
    {
		SOCIATY_P_NUM = 201,			//帮会人数排行
		SOCIATY_LEVEL = 202,			//帮会级别排行
    }
}
