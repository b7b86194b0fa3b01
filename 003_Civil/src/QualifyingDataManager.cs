/*
 * Loads the "qualifying_treasure" config into QualifyingItemVo objects keyed by id, once only;
 * Initialize returns early once qualifyingItemData exists. GetTreasureByIdDistance searches the
 * raw rows kept in qualifyingData.
 */
using System.Collections.Generic;
using UnityEngine;

public class QualifyingDataManager :IDispose
{
		private Dictionary<int, object> qualifyingData;
		private Dictionary<int, QualifyingItemVo> qualifyingItemData;

		public QualifyingDataManager ()
		{
		
		}

		#region Initialize

		//Initialize
		public override void Initialize ()
		{
				if (qualifyingItemData != null)
						return;
		
				qualifyingData = new Dictionary<int, object> ();
				qualifyingItemData = new Dictionary<int, QualifyingItemVo> ();
				InitData ();
		}

		private void InitData ()
		{
				qualifyingData = (Dictionary<int, object>)DATA.GetItemsByFilename ("qualifying_treasure");
		
				foreach (KeyValuePair<int,object> pairData in qualifyingData) {
			
						Qualifying_treasureData data = (Qualifying_treasureData)pairData.Value;
			
						QualifyingItemVo vo = new QualifyingItemVo ();
			
						vo.PaseXmlData (data);
			
						// A repeated id in the config makes Add throw.
						qualifyingItemData.Add (vo.id, vo);		
				}				
		}



		//根据Id取Vo
		public QualifyingItemVo GetQualifyingById (int id)
		{
				if (!qualifyingItemData.ContainsKey (id)) {
						return null;
				}
		
				return qualifyingItemData [id];
		}

		//根据宝箱类型和据点Id获取宝箱ID
		public int GetTreasureByIdDistance (int treasureType, int distance, int wins = 0)
		{
				// Keeps the last row in enumeration order that matches the type, big rank and
				// wins, or returns 1 if none matches. For example, a type-0 chest at big rank 2
				// with wins 0 returns the id of the row holding those three values.
				int id = 1;			
				foreach (KeyValuePair<int,object> pairData in qualifyingData) {
			
						Qualifying_treasureData data = (Qualifying_treasureData)pairData.Value;
			
						if (data.big_rank_id == distance && data.treasure_type == treasureType && data.wins == wins) {
								id = data.id;		
						}
					
				}
		
				return id;
		}

		#endregion
}
