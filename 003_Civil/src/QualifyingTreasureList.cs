/*
 * Tracks chests with two lists: curList holds every chest owned, and NewList holds those added
 * since the last CleanNewData. Add writes to both lists, Remove writes only to curList, and Clear
 * empties both.
 */
using System.Collections.Generic;

public class QualifyingTreasureList
{
		public List<int> NewList = new List<int> ();
		public List<int> curList = new List<int> ();

		public void Add (int treasureId)
		{
				NewList.Add (treasureId);
				curList.Add (treasureId);
		}

		public int Count {
				get {
						return curList.Count;
				}
		}	
		
		public int this [int index] {
				get {
						return curList [index];
				}
		}

		public void Remove (int treasureId)
		{
				curList.Remove (treasureId);
		}

		public void Clear ()
		{
				NewList.Clear ();
				curList.Clear ();
		}

		//线数据清空
		public void CleanNewData ()
		{
				NewList.Clear ();
		}

		public bool isNew ()
		{
				// True whenever the two counts are equal. For example, after Clear both are 0, or
				// every chest held was added since the last CleanNewData.
				if (NewList.Count == curList.Count)
						return true;
				return false;
		}
}
