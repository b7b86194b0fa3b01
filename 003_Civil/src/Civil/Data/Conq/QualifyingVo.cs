namespace Civil.Data.Conq
{
		public class QualifyingVo
		{
				//The unique identifier for this row
				public int Id { get; set; }
				//大排位Id
				public int Distance { get; set; }
				//排位名字
				public string Desc { get; set; }
				//排位描述，在商城处显示的内容
				public string Info { get; set; }
				//胜利所得排位分
				public int Star { get; set; }
				//最小分数
				public int MinRank { get; set; }
				//最大分数
				public int MaxRnk { get; set; }
				//排位图标
				public int Icon { get; set; }
		}
}
