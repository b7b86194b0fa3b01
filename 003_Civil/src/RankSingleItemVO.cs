/*
 * Holds one leaderboard row. SetData copies it from a server entry and works out the tier for its
 * score from the "rank" config.
 */
using System.Collections.Generic;

public class RankSingleItemVO
{
		/// <remarks>国家</remarks>
		public byte Country;
		/// <remarks>当前排名</remarks>
		public int Ranking;
		/// <remarks>头像ID</remarks>
		public int Icon;
		/// <remarks>名字</remarks>
		public string PlayerName;
		/// <remarks>积分</remarks>
		public int Score;

		/// <remarks>玩家ID</remarks>
		public long PlayerId;

		/// <remarks>服务器</remarks>
		public string ServerName;

		/// <remarks>是否可观战</remarks>
		public bool isCanSee;

		/// <remarks>当前系</remarks>
		public int DanGrading;

		/// <remarks>当前排行榜类型</remarks>
		public int Type;

		/// <remarks>当前被围观次数</remarks>
		public int BeSeeCount;
		public void SetData (listRanklist rankData)
		{
				Ranking = rankData.ranking;
				Icon = rankData.icon;
				PlayerName = rankData.name;
				Score = rankData.score;
				PlayerId = rankData.id;
				ServerName = rankData.serverName;
				isCanSee = IsCanSeePlayer (rankData.isCanSee);
				// This must come after Score is assigned, because GetRankIdByScore reads the Score
				// field; moved earlier, it would use the old score.
				DanGrading = GetRankIdByScore ();
				BeSeeCount = rankData.beSeeCount;
		}

		private bool IsCanSeePlayer (int isCan)
		{
				if (isCan == 1) {
						return true;
				}
				return false;
		}

		/// <summary>
		/// Re-reads the config on every call. With no break, the last row in enumeration order
		/// whose inclusive range holds Score wins, and the result is 1 if none does. For example,
		/// Score 150 with a row of 100..199 gives that row's id.
		/// </summary>
		public int GetRankIdByScore ()
		{
				int rankId = 1; 
				var listData = (Dictionary<int, object>)DATA.GetItemsByFilename ("rank");
				foreach (KeyValuePair<int, object> pair in listData) {

						RankData vo = (RankData)pair.Value;

						if (vo.max_rank >= Score) {
								if (vo.min_rank <= Score) {
										rankId = vo.id;
								}
						}				
				}
				return rankId;
		}
}
