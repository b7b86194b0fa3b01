/// <summary>
/// Stage kinds for SDK logs, numbered explicitly 0 to 2, with CityDungeon as the default.
/// </summary>
public enum SDKLogStageType
{
	CityDungeon = 0,                // 城池副本
	Chaos              = 1,	            // 乱世征途
	BigChannel         = 2,             // 活动副本，目前只有冠军赛有
}
