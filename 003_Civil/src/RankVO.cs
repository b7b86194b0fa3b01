/*
 * Caches leaderboards in two levels: by rankType/100, then by the full rankType. For example, 305
 * is stored under AllRankList[3][305]. A category already present is refilled in place, so
 * references held elsewhere stay current. data must not be null, because rankType is read before
 * any check.
 */
using System.Collections.Generic;

public class RankVO :IDispose
{

		/// <remarks>AllRankList 当前排行榜数据</remarks>
		public Dictionary<byte,Dictionary<short,RankListVO>> AllRankList = new Dictionary<byte, Dictionary<short, RankListVO>>();

		/// <remarks>排行榜类型</remarks>
		public short Category;

		/// <remarks>排行榜数据</remarks>
		private RankListVO rankListVo;

		public RankVO ()
		{

		}

		public void SetData(C2017_GC_RANKLIST_LIST data){
				byte type =  byte.Parse ((data.rankType / 100).ToString());
				Category = data.rankType;
				Dictionary<short,RankListVO> rankCagtegoryList;
				if (!AllRankList.ContainsKey (type)) {
						 rankCagtegoryList = new Dictionary<short, RankListVO>();
						AllRankList.Add (type,rankCagtegoryList);
				} else {
						rankCagtegoryList = AllRankList[type];
				}
				if (rankCagtegoryList.ContainsKey (Category)) {
						rankCagtegoryList[Category].SetData(data);
				} else {
						rankListVo = new RankListVO();
						rankListVo.SetData(data);
						// rankListVo keeps only the most recently created list; every list stays
						// reachable through AllRankList.
						rankCagtegoryList.Add(Category,rankListVo);
				}
		}

		public override void Dispose (bool gc = false)
		{
				Category = 0;
				AllRankList.Clear ();
		}
}
