/// <summary>
/// Values run 0 to 26 by position. The cae_ prefix on cae_GC_CONTEST_READY_FIGHT still leaves it at
/// 7.
/// </summary>
public enum ContestEvent
{
		cse_GC_GET_CONTEST_INFO,//活动基本信息
		cse_GC_KNOCKOUT_CONTEST_INFO,//被击败信息
		cse_GC_GET_CONTEST_ROOM_INFO, //赛程信息
		cse_GC_CONTEST_RECEIVE_CHAMPION_REWARD,//冠亚季军领奖
		cse_GC_CONTEST_RECEIVE_GUESS_REWARD,//竞猜后领奖
		cse_GC_GET_CONTEST_ENTRY,//获取入口
		cse_GC_CONTEST_GUESS,//进行队伍竞猜
		cae_GC_CONTEST_READY_FIGHT,//准备战斗
		cse_GC_CONTEST_DICE,//确权掷色子
		cse_GC_PUSH_ENEMY_GIVE_UP,//对方放弃
		cse_GC_TOTAL_CHAMPION_REWARD,//积分赛冠军专属周奖励，每轮开赛周返还，赛季折半
		cse_GC_GET_CONTEST_IS_STARTING, //获取当前正在发生的比赛
		cse_GC_PUSH_BATTLE_WIN, //通知其他玩家本届比赛结束
		// Keys the callers send and listen for under these names
		C2076_GC_PUSH_BATTLE_WIN,
		CONTEST_SITE_BATTLE_WIN,
		CONTEST_SITE_DATA_UPDATE,
		CONTEST_SITE_GUESS_UPDATE,
		CONTEST_SITE_RECEIVE_GUESS_REWARD,
		ChangeChampionReward,
		ChangeContestEnter,
		ChangeContestList,
		ChangeDiceState,
		ChangeReceiveReward,
		S2018_GC_READY_FIGHT,
		S2022_GC_GIVEUP,
		SET_AUDITIONPANEL_DATA,
		ShowHallActiveIcon,
}
