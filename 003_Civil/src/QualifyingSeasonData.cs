/*
 * Holds the player's season stats, the season's top ranks and the history of past seasons, all
 * filled from server messages. Initialize creates the two lists, and it must run before any setter
 * or getter uses them. Dispose clears both lists but leaves the scalar stats in place.
 * GetSeasonObject picks the season config row that fits a big rank and a position.
 */
using System.Collections.Generic;

public class QualifyingSeasonData :IDispose
{
		public int matchCount { get; set; }

		public int winCount { get; set; }

		public float winRatio { get; set; }

		public int currentRank { get; set; }

		public int score { get; set; }

		public int addScore { get; set; }

		public long seasonEndTime { get; set; }

		public bool isHaveReward { get; set; }

		public int lastRankId { get; set; }

		public int lastRank { get; set; }

		public int lastScore { get; set; }

		public int gangIconId { get; set; }

		public string gangName { get; set; }

		private List<QualifyingSeasonRankVo> conquestRankList;

		private List<QualifyingSeasonHistroyVo> seasonHistroyList;

		public override void Initialize ()
		{
				base.Initialize ();
				conquestRankList = new List<QualifyingSeasonRankVo> ();
				seasonHistroyList = new List<QualifyingSeasonHistroyVo> ();
		}

		/// <summary>
		/// Both getters return the live lists, so callers see later updates and any change they
		/// make goes into this object.
		/// </summary>
		public List<QualifyingSeasonRankVo> GetSeasonRankList {
				get {
						return conquestRankList;
				}
		}
		
		public List<QualifyingSeasonHistroyVo> GetSeasonHistroyList {
				get {
						return seasonHistroyList;
				}
		}

		/// <summary>
		/// Replaces every current and last-season field and rebuilds the rank list from scratch;
		/// the history list is not touched.
		/// </summary>
		public void SetPlayerSeasonInfo (C2006_GC_GET_PLAYER_SEASON_INFO data)
		{
				matchCount = data.matchCount; //本赛季玩的总场数
				winCount = data.winCount; //本赛季胜场数
				winRatio = data.winRatio; //胜率
				currentRank = data.rank; //当前排名
				score = data.score; //当前排名对应分数
				addScore = data.addScore; //本次赛季获得的分数
				seasonEndTime = data.seasonEndTime; //当前赛季结束时间
				isHaveReward = IsReceive (data.isHaveReward); //上赛季是否可领取奖励
				lastRankId = data.lastBigRankId; //上赛季军衔
				lastRank = data.lastRank; //上赛季军衔位置
				lastScore = data.lastScore; //上赛季军衔分数
				gangIconId = data.gangIconId; //帮会ID
				gangName = data.gangName; //帮会名

				conquestRankList.Clear ();

				//排行榜上的前5名
				foreach (listSeasonRank rankData in data.seasonRankList) {
						QualifyingSeasonRankVo rankVo = new QualifyingSeasonRankVo ();
						rankVo.SetRankData (rankData);
						conquestRankList.Add (rankVo);
				}

		}

		/// <summary>
		/// Only a value of exactly 1 means true.
		/// </summary>
		public bool IsReceive (int isGet)
		{
				if (isGet == 1) {
						return true;
				}
				return false;
		}

		/// <summary>
		/// Rebuilds the history list from scratch, so seasons missing from the message disappear.
		/// </summary>
		public void SetSeasonHistroyData (C2006_GC_GET_SEASON_HISTROY_INFO data)
		{
				seasonHistroyList.Clear ();

				foreach (listSeasonInfo seasonData in data.seasonInfoList) {
						QualifyingSeasonHistroyVo seasonVo = new QualifyingSeasonHistroyVo ();
						seasonVo.SetData (seasonData);
						seasonHistroyList.Add (seasonVo);
				}
		}

		/// <summary>
		/// Updates only the last-season reward fields; the current season's stats stay as they
		/// were.
		/// </summary>
		public void SetPushSeasonAward (C2006_GC_PUSH_SEASON_REWARDS data)
		{
				isHaveReward = IsReceive (data.isHaveReward);
				lastRank = data.rank;
				lastRankId = data.bigRankId;
				lastScore = data.score;
		}

		//获得赛季对象
		public Qualifying_seasonData GetSeasonObject (int bigId, int Rank)
		{
				// Re-reads the config on every call. It returns the first row with the right
				// bigRankId whose maxRank is 0 (matching any position) or whose minRank..maxRank
				// holds Rank, and null if no row fits. For example, bigId 2 and Rank 15 with rows
				// 2:1..10 and 2:11..50 pick the second row.
				Dictionary<int, object> data = (Dictionary<int, object>)DATA.GetItemsByFilename ("qualifying_season");
				foreach (KeyValuePair<int, object> pair in data) {
						Qualifying_seasonData vo = (Qualifying_seasonData)pair.Value;
						if (vo.maxRank == 0 && vo.bigRankId == bigId) {
								return vo;
						} else if (vo.maxRank >= Rank && vo.minRank <= Rank && vo.bigRankId == bigId) {
								return vo;
						}
				}
				return null;
		}	

		public override void Dispose (bool gc = false)
		{
				base.Dispose (gc);

				conquestRankList.Clear ();

				seasonHistroyList.Clear ();
		}
}
