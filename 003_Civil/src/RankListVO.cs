/*
 * Holds one leaderboard built from a ranklist message, along with the player's own standing and
 * gang figures.
 */
using System.Collections.Generic;

public class RankListVO
{
		/// <remarks>所属大类</remarks>
		public byte Type;

		/// <remarks>排行榜类型 Equals to the message identifier</remarks>
		public short Category;

		/// <remarks>当前排名</remarks>
		public int CurrRanking;
		/// <remarks>个贡</remarks>
		public int GangContribution;
		/// <remarks>帮会兵粮</remarks>
		public int GangCoinNum;
		/// <remarks>帮会名</remarks>
		public string GangName;
		/// <remarks>帮会图标</remarks>
		public int GangIcon;
		/// <remarks>昨日最大连胜</remarks>
		public int MaxWins;
		/// <remarks>昨日战斗场数</remarks>
		public int BattleCount;
		/// <remarks>排行榜数据 RankSingleItemVO</remarks>
		public List<object> RankList = new List<object> ();

		public bool NeedUpdate = true;

		public void SetData (C2017_GC_RANKLIST_LIST data)
		{
				// A null message changes nothing, so NeedUpdate stays as it was.
				if (data == null)
						return;
				RankList.Clear ();
				// NeedUpdate starts true and becomes false after the first fill; nothing in this
				// class sets it back to true.
				NeedUpdate = false;
				// The hundreds part of rankType, by integer division; for example, 203 gives 2.
				// byte.Parse throws if the quotient is outside 0..255.
				Type = byte.Parse ((data.rankType / 100).ToString ());
				Category = data.rankType;
				CurrRanking = data.currRank;
				GangContribution = data.cont;
				GangCoinNum = data.gangCoin;
				GangName = data.gangName;
				GangIcon = data.icon;
				MaxWins = data.maxWins;
				BattleCount = data.battleCount;
				for (int i = 0; i < data.ranklistList.Length; i++) {
						RankSingleItemVO singleItemVO = new RankSingleItemVO ();
						singleItemVO.SetData (data.ranklistList [i]);
						// Each row is tagged with the full rankType, not the hundreds group.
						singleItemVO.Type = data.rankType;
						RankList.Add (singleItemVO);
				}
		}


}
