/*
 * Holds a big-map corps: its ids, name and rates, plus a single cost type and amount chosen from a
 * ConsumeStruct.
 */
namespace Civil.Data.BigMap
{
	public class BigMapCorpVO
	{
		public int ModelId{ get; set; }
		
		public string Name{ get; set; }
		
		public int BaseCardId{ get; set; }
		
		public int CoordinateId{ get; set; }
		
		public int RefreshRate{ get; set; }
		
		public int DropRate{ get; set; }
		
		public RewardType CostType;
		
		public int Cost;
		
		public BigMapCorpVO ()
		{
		}

		public void SetXmlData(int modelId)
		{
		}

		private void setConsumeInfo(ConsumeStruct cs)
		{
			if (cs.consume_gold != 0)
			{
				this.CostType = RewardType.GOLD;
				Cost = cs.consume_gold;
			}
            // Checked after gold, so when both amounts are nonzero the diamond cost wins. When
            // both are zero, the earlier values stay.
            if(cs.consume_diamond !=0)
			{
                this.CostType = RewardType.DIAMOND;
                Cost = cs.consume_diamond;
            }
		}
	}
}
