/*
 * Keeps data for one PvP match in two forms: flat fields that Dispose resets, and the TheOpponent
 * and TheRoom structs that the Set methods fill from dictionaries of parsed JSON. Each Set method
 * reads only its own keys and converts values through ToString and Parse, so separate messages can
 * be applied one at a time. Dispose does not touch the two structs.
 */
using System.Collections.Generic;

namespace Civil.Data.Login
{
    public class PvpInfoVo : IDispose
    {
        public struct OpponentInfo
        {
            public long Id;
            public string Name;
            public byte CountryID;
            public int LordId;
            public Dictionary<int,int> SkillList;
            public int Camp;
        }

        public struct RoomInfo
        {
            public long Id;
            public int RewardMultiple;
            public int SceneBaseId;
        }

	    public long    roomId; //房间id
        public int      rewardMultiple;//奖励倍数
        public long    enemyId;     //敌方id
        public string enemyName;                   //敌方昵称
	    public byte   enemyCountry;                 //0:蜀国 1：魏国 2：吴国
        public int   enemyLordId;                  //敌方主公id
        public int   sceneBaseId;                   //地图Id
        public int	  camp=0 ;                  //1 red 2 blue   

        public OpponentInfo TheOpponent;
        public RoomInfo TheRoom;

        /// <summary>
        /// Opponent skills are re-keyed by their position in the enemySkillList enumeration: two
        /// entries become {0: first skillId, 1: second skillId}, and the original keys are dropped.
        /// Any previous skill dictionary is replaced.
        /// </summary>
        public void SetTheOpponentData(object value)
        {
            var jsonObject = (Dictionary<string, object>)value;
            TheOpponent.Id = long.Parse(jsonObject["enemyId"].ToString());
            TheOpponent.Name = jsonObject["enemyName"].ToString();
            TheOpponent.CountryID = byte.Parse(jsonObject["enemyCountry"].ToString());
            TheOpponent.LordId = int.Parse(jsonObject["enemyLordId"].ToString());
            var enemySkillList = (Dictionary<string, object>)jsonObject["enemySkillList"];
            var count = 0;
            TheOpponent.SkillList = new Dictionary<int, int>();
            var enumerator = enemySkillList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                var skillOjb = (Dictionary<string, object>)enumerator.Current.Value;

                var skillId = int.Parse(skillOjb["skillId"].ToString());
                TheOpponent.SkillList.Add(count, skillId);
                count++;
            }
        }

        /// <summary>
        /// Only Camp changes; the other opponent fields keep what SetTheOpponentData wrote.
        /// </summary>
        public void SetTheOpponentCamp(object value)
        {
            var jsonObject = (Dictionary<string, object>)value;
            TheOpponent.Camp = int.Parse(jsonObject["camp"].ToString());

        }

        /// <summary>
        /// TheRoom is changed in place, which works because it is a field and not a property
        /// returning a copy.
        /// </summary>
        public void SetTheRoomIDAndRewardMultiple(object value)
        {
            var jsonObject = (Dictionary<string, object>)value;
            TheRoom.Id = long.Parse(jsonObject["roomId"].ToString());
            TheRoom.RewardMultiple = int.Parse(jsonObject["rewardMultiple"].ToString());
        }

        public void SetTheRoomSceneBaseId(object value)
        {
            var jsonObject = (Dictionary<string,object>)value;
            TheRoom.SceneBaseId = int.Parse(jsonObject["sceneBaseId"].ToString());
        }

        public void Dispose(bool gc = false)
        {
            roomId = 0;
            rewardMultiple = 0;
            enemyId = 0;
            enemyName = null;
            enemyCountry = 0;
            enemyLordId = 0;
            sceneBaseId = 0;
            camp = 0;
        }
    }
}
