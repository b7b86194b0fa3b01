/*
 * Turns one prize config row into fields, parsing prize_list text of the form "id:count,id:count"
 * into the PrizeList dictionary.
 */
using System.Collections.Generic;

namespace Civil.Data.Conq
{
		public class RankPrizeVO
		{

				public int PrizeId;
				//奖励列表 key:value
				public  Dictionary<int,int> PrizeList;
				//奖励描述
				public string PrizeInfo;
				//统计Id
				public int OutputId;
				//当前排名的类型
				public int Type;

				/// <remarks>pase Excel data into game obeject</remarks>
				public void SetData(Ranklist_prizeData value){
						PrizeId = value.id;
						PrizeInfo = value.info;
						OutputId = value.output_id;
						Type = value.type;
						string prizeList = value.prize_list;
						string[] propItems = prizeList.Split(new char[] {','});
						if (propItems.Length >0) {
								PrizeList = new Dictionary<int, int>();
						}
						foreach(string propItem in propItems)
						{
								string[] Data = propItem.Split(new char[] {':'});
								// For example, "101:5,102:1" gives {101→5, 102→1}. Text that is
								// not an integer throws FormatException, and a repeated id throws
								// from Add.
								PrizeList.Add(int.Parse(Data[0]), int.Parse(Data[1]));
						}
				}
		}
}
