/*
 * Holds the opponent shown for a ranked match. It is filled in full from the server's opponent
 * message, or with only a name and icon from a friend entry.
 */
namespace Civil.Data.Conq
{
		/// <summary>
		/// 排位敌人VO
		/// </summary>
		public class QualifyingEnemyVO
		{

				public int battleType;

				public string PlayerName;

				public int Icon;

				/// <remarks>据点Id</remarks>
				public int RankModelId;

				/// <remarks>当前系排名</remarks>
				public int Rank;

				/// <remarks>战斗力</remarks>
				public int Fight;

				/// <remarks>对手等级</remarks>
				public int playerLevel;
			
				/// <remarks>对手战区</remarks>
				public string serverName;


				public void SetData (C2006_GC_QUALIFYING_OPPONENT data)
				{

						// With isRobot 0 the name is used as sent; any other value passes it
						// through LS.StrWithCharp.
						switch (data.isRobot) {
						case 0:
								PlayerName = data.playerName;
								break;
						case 1:
								PlayerName = LS.StrWithCharp (data.playerName);
								break;
			default:
								PlayerName = LS.StrWithCharp (data.playerName);
								break;
						}

						Icon = data.icon;
						RankModelId = data.rankId;
						Fight = data.sword;
						Rank = data.rank;

						battleType = data.battleType;
						playerLevel = data.level;
						serverName = data.serverName;
			
				}

				/// <summary>
				/// Only the name and icon are overwritten; rank, fight and the other fields keep
				/// their earlier values.
				/// </summary>
				public void SetData (FriendItemData itemVo)
				{
						PlayerName = itemVo.PlayerName;
						Icon = itemVo.Icon;

				}
		}
}
