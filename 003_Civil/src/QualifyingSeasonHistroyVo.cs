/// <summary>
/// Holds one past season's match count, wins, win ratio, rank and scores, which SetData copies from
/// a server season entry.
/// </summary>
public class QualifyingSeasonHistroyVo
{
		public int matchCount { get; set; }

		public int winCount { get; set; }

		public float winRatio { get; set; }

		public int rank { get; set; }

		public int score { get; set; }

		public int addScore { get; set; }

		public long seasonEndTime { get; set; }

		public void SetData (listSeasonInfo data)
		{
				matchCount = data.matchCount; //本赛季玩的总场数
				winCount = data.winCount; //本赛季胜场数
				winRatio = data.winRatio; //胜率
				rank = data.rank; //当前排名
				score = data.score; //当前排名对应分数
				addScore = data.addScore; //本次赛季获得的分数
		}
}
