/*
 * Holds a player's ranked-mode state: score, rank, tier, the chest lists with their timers, and a
 * tier table read from the "rank" config. Initialize must run before any setter, because every
 * setter writes into the lists it creates. Server messages then overwrite fields: SetData loads
 * the full state, SetConquestData applies a battle result, SetPushAddTreasure adds chests, and
 * SetReceiveTresureData removes a claimed chest. Score lookups scan qualifyingDic for the tier
 * whose MinRank..MaxRnk range holds the score. Dispose resets the per-player fields but keeps
 * qualifyingDic, so a later Initialize does not read the config again.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Civil.Data.Conq
{
		/// <summary>
		/// 排位数据
		/// </summary>
		public class QualifyingData : IDispose
		{
				/// <remarks>是不是第一次请求排位数据</remarks>
				public bool isFirstRequest;

				/// <remarks>ID 排位的ID</remarks>
				public int rankId { get; set; }

				/// <remarks>ID 更新排位的ID</remarks>
				public int updateId { get; set; }

				/// <remarks>SCORE 玩家的排位Score</remarks>
				public int score { get; set; }

				/// <remarks>MaxDistance 玩家占领最大据点</remarks>
				private int maxDistance { get; set; }

				/// <remarks>MyMaxGrade 玩家军衔最大阶层</remarks>
				public int MyMaxGrade;

				/// <remarks>Rank 当前值下的排名</remarks>
				public int rank { get; set; }

				/// <remarks>woodCDTime 木宝箱CD</remarks>
				public long woodCDTime { get; set; }

				/// <remarks>woodResetTime 木宝箱reset</remarks>
				public long woodResetTime { get; set; }

				/// <remarks>cwtbResetTime 连胜宝箱reset</remarks>
				public long cwtbResetTime { get; set; }

				/// <remarks>nextCwNum 下次获得连胜宝箱数量</remarks>
				public int nextCwNum { get; set; }

				/// <remarks>curConWinNum 当前连胜场数</remarks>
				public int curConWinNum { get; set; }

				/// <remarks>cbResetTime 计时宝箱reset</remarks>
				public long cbResetTime { get; set; }

				/// <remarks>isMatch 是否要玩家选匹配</remarks>
				public bool isMatch = true;

				/// <remarks>isFrist 判断第一次进入排位</remarks>
				public bool isFrist = true;

				/// <remarks>QualifyingEnemyVO 排位玩家</remarks>
				public QualifyingEnemyVO EnemyVo = new QualifyingEnemyVO();

				/// <remarks>IsUpdateGrade 是否有轶级更新</remarks>
				public bool IsUpdateGrade;

				/// <remarks>QualifyingTreasureList 木宝箱</remarks>
				public QualifyingTreasureList woodTreasureList;

				/// <remarks>QualifyingTreasureList 连胜宝箱</remarks>
				public QualifyingTreasureList conWinTreasureList;

				/// <remarks>QualifyingTreasureList 金宝箱</remarks>
				public QualifyingTreasureList goldTreasureList;

				/// <remarks>QualifyingTreasureList 改动，因为没有返回宝箱Id</remarks>
				public List<int> timerTreasureList;

				//木宝箱数量
				public int woodListCount;
				//金宝箱数量
				public int goldListCount;
				//连胜宝箱数量
				public int conWinListCount;

				//新加的宝箱数量
				public List<int> AddTreasureList;

				/// <remarks>Qualifying 排位数据</remarks>
				public Dictionary<int, QualifyingVo> qualifyingDic;


				public bool isMusic;
				public bool isFighting;
				public bool isStart; //活动是否开启

				/// <summary>
				/// Each call builds new chest lists, but the tier table is built only the first
				/// time, because of the null check below. Dispose never clears qualifyingDic, so
				/// later calls reuse the table that is already loaded.
				/// </summary>
				public override void Initialize ()
				{
						woodTreasureList = new QualifyingTreasureList ();
						conWinTreasureList = new QualifyingTreasureList ();
						goldTreasureList = new QualifyingTreasureList ();
						timerTreasureList = new List<int> ();
						AddTreasureList = new List<int> ();
						if (qualifyingDic != null)
								return;
						qualifyingDic = new Dictionary<int, QualifyingVo> ();
						parseConfigData ();
				}

				//设置主界面数据
				public void SetData (C2006_GC_QUALIFYING_INFO value)
				{
						score = value.score;

						//据点
						QualifyingVo voDitance = GetVoById (value.maxRankId);
						// If maxRankId is not in the table, the grade falls back to 1. For
						// example, maxRankId 7 whose row has Distance 3 gives a grade of 3.
						MyMaxGrade = voDitance == null ? 1 : voDitance.Distance;
						// The score must fall inside some tier's MinRank..MaxRnk range; otherwise
						// GetQualifyingVoByScore returns null and reading Distance from it fails.
						int maxDistance = GetQualifyingVoByScore (score).Distance;
						// Keeps the larger of the server's recorded grade and the grade implied by
						// the current score. For example, a recorded grade of 3 and a score in a
						// Distance-4 tier give 4.
						MyMaxGrade = maxDistance > MyMaxGrade ? maxDistance : MyMaxGrade; //更新据点
			
						//ID
						rankId = GetRankIdByScore (score);
			
						//rank
						rank = value.rank;

						//为了播放升数动画特殊处理
						GetMaxDistance ();
						// updateId starts equal to rankId. SetConquestData later moves only
						// updateId, so the two differ after a battle that changes tier.
						updateId = rankId;


						//木宝箱
						woodTreasureList.Clear ();
						woodResetTime = value.woodResetTime; //秒
						woodCDTime = value.woodCDTime; //毫秒
			
						foreach (listWood wood in value.woodList) {
								woodTreasureList.Add (wood.id);
						}
						// CleanNewData empties NewList, so chests loaded from the full info are
						// not flagged as new. Only later Add calls from pushes fill NewList again.
						woodTreasureList.CleanNewData ();

						//连胜宝箱
						conWinTreasureList.Clear ();
						cwtbResetTime = value.cwtbResetTime;
						nextCwNum = value.nextCwNum;
			
						foreach (listCwtb cwtb in value.cwtbList) {
								conWinTreasureList.Add (cwtb.id);
						}
						conWinTreasureList.CleanNewData ();
			
						//金宝箱
						goldTreasureList.Clear ();
						curConWinNum = value.curConWinNum;
			
						foreach (listGold gold in value.goldList) {
								goldTreasureList.Add (gold.id);
						}
						goldTreasureList.CleanNewData ();


						//定时宝箱
						listCbReset[] timeCBList = value.cbResetList;
						cbResetTime = value.cbResetTime;
						timerTreasureList.Clear ();
						// Timer chests use a plain id list, so there is no new-marker to clean
						// here.
						foreach (listCbReset cbReset in timeCBList) {
								timerTreasureList.Add (cbReset.id);
						}
				}


				//设置新手礼包宝箱数据
				public void SetReceiveTresureData (C2006_GC_QUALIFYING_RECEIVE_TREASURE data)
				{
						// treasureType 0 is wood, 1 gold, 2 timer and 3 win-streak. Any other
						// value changes only nextCwNum.
						nextCwNum = data.nextCwNum;
						switch (data.treasureType) {
						case 0://木宝箱
								SetTreasureList (data.id, woodTreasureList);					
								break;
						case 1://金宝箱
								SetTreasureList (data.id, goldTreasureList);
								break;
						case 2://计时宝箱
								// A claimed timer chest clears the whole timer list rather than
								// removing a single id.
								timerTreasureList.Clear ();
								cbResetTime = data.cbResetTime;						
								break;
						case 3://连胜宝箱
								SetTreasureList (data.id, conWinTreasureList);
								break;
						}

				}

				//领取宝箱用到
				private void SetTreasureList (int id, QualifyingTreasureList treasurList)
				{
						// Removes only the first matching id from curList and leaves NewList
						// unchanged. An id that is not present changes nothing.
						if (treasurList == null) {
								return;
						}
						for (int i = 0, count = treasurList.curList.Count; i < count; i++) {
								if (treasurList.curList [i] == id) {
										treasurList.Remove (treasurList.curList [i]);
										// The break is required because Remove shrinks curList
										// while the loop bound stays cached in count, so going on
										// would index past the end.
										break;
								}
						}
				}


				//推送奖励宝箱
				public void SetPushAddTreasure (C2006_GC_ADD_TREASURE value)
				{
						AddTreasureList.Clear ();
						//排序
						allTreasuresList[] dataList = value.listAllTreasures;
						// Exchange-sorts the message's own array in place by treasureType
						// ascending, so AddTreasureList comes out in type order. For example,
						// types [3,0,1] become [0,1,3].
						for (int i = 0; i < dataList.Length; i++) {
								for (int j = i + 1; j < dataList.Length; j++) {
										if (dataList [j].treasureType < dataList [i].treasureType) {
												allTreasuresList tempData = dataList [j];
												dataList [j] = dataList [i];
												dataList [i] = tempData;
										}
								}
						}

						for (int i = 0; i < dataList.Length; i++) {
								for (int j = 0, count = dataList [i].listTreasures.Length; j < count; j++) {
					
										// Ids of an unknown type are dropped, but that type is
										// still recorded in AddTreasureList below.
										switch (dataList [i].treasureType) {
										case 0:
												woodTreasureList.Add (dataList [i].listTreasures [j].id);
												break;
										case 2:
												timerTreasureList.Add (dataList [i].listTreasures [j].id);
												break;
										case 1:
												goldTreasureList.Add (dataList [i].listTreasures [j].id);
												break;
										case 3:
												conWinTreasureList.Add (dataList [i].listTreasures [j].id);
												break;
										}
								}
								// One entry is recorded per group, even when the group's
								// listTreasures is empty.
								AddTreasureList.Add (dataList [i].treasureType);
						}
				}

				//战斗的长消息
				public void SetConquestData (C2006_GC_QUALIFYING_DATA value)
				{
						score = value.score;
						int maxDistance = GetQualifyingVoByScore (score).Distance;
						// IsUpdateGrade is true only when the new grade is strictly greater, so
						// MyMaxGrade never goes down. For example, a stored grade of 3 and a new
						// tier with Distance 4 set IsUpdateGrade and store 4.
						IsUpdateGrade = maxDistance > MyMaxGrade;
			
						if (IsUpdateGrade) {//判断是否升级
								MyMaxGrade = maxDistance;
						} else {
								MyMaxGrade = MyMaxGrade;
						}

						rank = value.rank; //排名
						curConWinNum = value.curConWinNum; //连胜场数
						nextCwNum = value.nextCwNum; //下次获得连胜宝箱数量
						// Only updateId follows the new score here; rankId keeps the value from
						// the last SetData.
						updateId = GetRankIdByScore (score); //据点

						cbResetTime = value.cbResetTime; //计时宝箱

						woodCDTime = value.woodCDTime; //木
			
						woodResetTime = value.woodResetTime; //木reset

						cwtbResetTime = value.cwtbResetTime; //连胜宝箱

						// An id of 0 leaves the timer list as it was; any other id replaces the
						// whole list with that single id.
						if (value.id != 0) {
								timerTreasureList.Clear ();
								timerTreasureList.Add (value.id);
						}
				}

				//更新活动开启情况
				public void UpdateOpenTime (C2006_GC_QUALIFYING_STATE value)
				{									
						// Only a state of 0 means open; every other value marks the event as
						// closed.
						if (value.state == 0) {
								isStart = true;
						} else {
								isStart = false;
						}
				}


				///<summary>宝箱倒计时推送数据。刷新的宝箱倒计时将被推送过来 ///</summary>
				/// <param name="value">宝箱信息数据</param>
				public void UpdateCountDown (C2006_GC_UPDATE_QUARTZ value)
				{
						cbResetTime = value.cbResetTime;
						timerTreasureList.Clear ();
						// A zero or negative id leaves the timer list empty after the clear.
						if (value.id > 0) {
								timerTreasureList.Add (value.id);
						}
				}

				//木宝箱时间
				public void PushWoodTime (C2006_GC_WOOD_TREASURE_TIME value)
				{
						woodCDTime = value.woodCDTime;
						woodResetTime = value.woodResetTime;
				}

				//连胜宝箱
				public void PushWinTime (C2006_GC_C_WIN_TREASURE_TIME value)
				{
						cwtbResetTime = value.cwtbResetTime;
				}



				//赢了之后数据清零
				public void ClearEphemeralData ()
				{
						// Clears only the new-markers. The chests in curList and the timer list
						// are kept.
						AddTreasureList.Clear ();
						woodTreasureList.CleanNewData ();
						goldTreasureList.CleanNewData ();
						conWinTreasureList.CleanNewData ();
				}

				//根据ID获取QualifyingVo集合
				public QualifyingVo GetVoById (int id)
				{
						// Returns null for an unknown id. qualifyingDic must already exist, so
						// Initialize has to run first.
						if (qualifyingDic.ContainsKey (id)) {
								return qualifyingDic [id];
						}
						return null;
				}

				private void parseConfigData ()
				{
						// Copies each "rank" config row into a QualifyingVo keyed by Id. A
						// duplicate Id overwrites the earlier row through the indexer rather than
						// throwing.
						Dictionary<int, object> listData = (Dictionary<int, object>)DATA.GetItemsByFilename ("rank");
						foreach (KeyValuePair<int, object> pair in listData) {
								RankData data = (RankData)pair.Value;
								QualifyingVo vo = new QualifyingVo ();
								vo.Id = data.id;
								vo.Distance = data.distance_id;
								vo.Desc = data.description;
								vo.Info = data.info;
								vo.Star = data.star;
								vo.Icon = data.icon_id;
								vo.MinRank = data.min_rank;
								vo.MaxRnk = data.max_rank;
								qualifyingDic [vo.Id] = vo;
						}
				}

				//获取最大据点
				public int GetMaxId ()
				{
						// Returns the highest Distance, not the highest Id. It returns 0 if the
						// table is empty or no Distance is above 0.
						int maxDistance = 0;
						foreach (KeyValuePair<int,QualifyingVo> vo in qualifyingDic) {
								if (vo.Value.Distance > maxDistance) {
										maxDistance = vo.Value.Distance;
								}
						}
						return maxDistance;
				}

				//获取当前玩家等级下据点最大Id
				private void GetMaxDistance ()
				{					
						// Raises the private maxDistance to the largest tier Id and never lowers
						// it; only Dispose sets it back to 0.
						foreach (KeyValuePair<int,QualifyingVo> vo in qualifyingDic) {							
								if (vo.Value.Id > maxDistance) {
										maxDistance = vo.Value.Id;
								}
						}
				}

				//通过分数获取ID
				public int GetRankIdByScore (int count)
				{
						// Returns the Id of the first tier found whose inclusive range holds the
						// score, or 1 if none does. For example, with tiers 1 (0..99) and 2
						// (100..199), a score of 150 gives 2 and a score of -5 gives 1.
						int rankId = 1; 
						foreach (KeyValuePair<int, QualifyingVo> vo in qualifyingDic) {						
								if (vo.Value.MaxRnk >= count) {									
										if (vo.Value.MinRank <= count) {
												rankId = vo.Value.Id;
												break;
										}		
								}				
						}
						return rankId;
				}

				//通过分数获取QualifyingVo
				public QualifyingVo GetQualifyingVoByScore (int count)
				{
						// Uses the same inclusive-range test as GetRankIdByScore, but returns null
						// when no tier matches.
						foreach (KeyValuePair<int, QualifyingVo> vo in qualifyingDic) {						
								if (vo.Value.MaxRnk >= count) {									
										if (vo.Value.MinRank <= count) {
												return vo.Value;
										}		
								}				
						}
						return null;
				}

				/// <summary>
				/// Calling Dispose before Initialize fails at the list Clear calls. MyMaxGrade,
				/// IsUpdateGrade, isStart, EnemyVo and qualifyingDic keep their values.
				/// </summary>
				public override void Dispose (bool gc = false)
				{				
						isFirstRequest = false;
						isFighting = false; //是否处于排位中
						isMatch = true; //匹配按钮显示标记
						isFrist = true; 
						isMusic = false;

						rankId = 0; //据点Id
						updateId = 0; //升到的系

						score = 0; //轶级分

						rank = 0; //排名

						woodCDTime = 0; //木宝箱CD毫秒
						woodResetTime = 0; //木宝箱脏数据清空时间
			
						cwtbResetTime = 0; //连胜宝箱数据清空时间
						nextCwNum = 0; //下次申请宝箱得到宝箱ID
						curConWinNum = 0; //当前连胜次数
			
						cbResetTime = 0; //白、蓝、紫计时宝箱重置倒计时

						maxDistance = 0; //排位最大据点 		

						woodListCount = 0;
						goldListCount = 0;
						conWinListCount = 0;
						woodTreasureList.Clear ();
						conWinTreasureList.Clear ();
						goldTreasureList.Clear ();
						timerTreasureList.Clear ();
						AddTreasureList.Clear ();
				}
		}
}
