/// <summary>
/// Holds one row of the season top list. SetRankData copies the server entry and sets isCanCheck
/// true only when isCanSee is exactly 1.
/// </summary>
public class QualifyingSeasonRankVo
{
		public int Ranking { get; set; }

		public string PlayerName { get; set; }

		public int Score { get; set; }

		public int GangIconId { get; set; }

		public string GangName { get; set; }

		public long PlayerId { get; set; }

		public bool isCanCheck;

		public void SetRankData (listSeasonRank rankData)
		{
				Ranking = rankData.rank;
				PlayerName = rankData.name;
				Score = rankData.score;
				GangIconId = rankData.gangIconId;
				GangName = rankData.gangName;
				PlayerId = rankData.playerId;
				isCanCheck = IsCanCheck (rankData.isCanSee);
		}

		private bool IsCanCheck (int isCanSee)
		{
				if (isCanSee == 1) {
						return true;
				}
				return false;
		}
}
