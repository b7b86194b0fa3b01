/*
 * One friend, recommended player or full-list entry. Each SetData overload copies the id, name,
 * rank, level, VIP level, icon and online state from its message. Only the add-agree and
 * friend-list overloads set IsGive; the other two leave it unchanged. RankList and the remaining
 * flags are not touched by these methods.
 */
using System.Collections.Generic;
using UnityEngine;

public class FriendItemData
{
	public bool Pvping;
	public bool IsInitEvaluate;
	public bool IsIngore;
	public bool IsIntroduce;
	public long PlayerId;
	public string PlayerName;
	public byte Country;
	public int Icon;
	public byte OnLineState;
	public long FightStartTime;
	public long FightEndTime;
	public string Signature;
	public int RankId;
	public int Level;
	public int VipLevel;
	public bool IsGive;
	public Dictionary<int,int> RankList = new Dictionary<int, int>(); //服务器段下发过来是特殊rank编码的id

	public FriendItemData()
	{
	}

	public void SetData(C2009_GC_FRIEND_ADD_AGREE value)
	{
		PlayerId = value.playerId;
		PlayerName = value.playerName;
		RankId = value.rankId;
		Level = value.level;
		VipLevel = value.vipLevel;
		Icon = value.icon;
		OnLineState = value.onLineType;
		// isGive 1 means true; any other value means false.
		IsGive = value.isGive == 1;
	}

	public void SetData(listRecommendFriend value)
	{
		PlayerId = value.playerId;
		PlayerName = value.playerName;
		RankId = value.rankId;
		Level = value.level;
		VipLevel = value.vipLevel;
		Icon = value.icon;
		OnLineState = value.onLineType;
	}

	public void SetData(listFriend value)
	{
		PlayerId = value.playerId;
		PlayerName = value.playerName;
		RankId = value.rankId;
		Level = value.level;
		VipLevel = value.vipLevel;
		Icon = value.icon;
		OnLineState = value.onLineType;
		IsGive = value.isGive == 1;
	}

	public void SetData(listFriendAll value)
	{
		PlayerId = value.playerId;
		PlayerName = value.playerName;
		RankId = value.rankId;
		Level = value.level;
		VipLevel = value.vipLevel;
		Icon = value.icon;
		OnLineState = value.onLineType;
	}
}
