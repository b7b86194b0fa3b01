/*
 * Stores the score breakdown from a PVP finish message so it can be shown after a match. Clear
 * zeroes every field so the object can be reused for the next result.
 */
namespace Civil.Data.Conq
{
		public class QualifyingResult
		{
				//上次超越玩家数
				public int baseScore;
				//压住连胜玩家数
				public int shutDownWins;
				//压住连胜获得总分
				public int shutDownScore;
				//累计连胜玩家数
				public int wins;
				//累计连胜获得总分
				public int winsScore;
				//本场获得分数
				public int addScore;
				//当前分数
				public int totalScore;
				//已超过玩家数
				public int maxScore;
				//是否分数达到上限
				public bool isScoreLimit;

				public void SetData (C2006_GC_PVP_FINISH data)
				{
						isScoreLimit = IsScoreLimit (data.isScoreLimit);
						baseScore = data.baseScore;
						shutDownWins = data.shutDownWins;
						shutDownScore = data.shutDownScore;
						wins = data.wins;
						winsScore = data.winsScore;
						addScore = data.addScore;
						totalScore = data.totalScore;
						maxScore = data.maxScore;
				}

				/// <summary>
				/// Only a value of exactly 1 counts as reaching the limit; 0 and every other value
				/// give false.
				/// </summary>
				private bool IsScoreLimit (int isScoreLimit)
				{
						if (isScoreLimit == 1) {
								return true;
						}
						return false;
				}

				public void Clear ()
				{
						isScoreLimit = false;
						baseScore = 0;
			
						shutDownWins = 0;
						shutDownScore = 0;
			
						wins = 0;
						winsScore = 0;
			
						addScore = 0;
						totalScore = 0;
			
						maxScore = 0;
				}
		}
}
