/*
 * A pending friend request. Both SetData overloads copy the player id, name, icon and creation
 * time from a push or a list entry. IconUrl, Sex and Country are not set here.
 */
using Civil.Data.Card;
using UnityEngine;

public class FriendInviteData
{
	public long PlayerId;
	public string PlayerName;
	public int Icon;
	public string IconUrl; //小头像自定义上传路径
	public byte Sex;
	public long StartTime;
	public int Country;

	public FriendInviteData()
	{
	}

	public void SetData(C2009_GC_FRIEND_ADD_PUSH value)
	{
		this.PlayerId = value.playerId;
		this.PlayerName = value.playerName;
		this.Icon = value.icon;
		this.StartTime = value.createTime;
	}

	public void SetData(listFriendMsg value)
	{
		this.PlayerId = value.playerId;
		this.PlayerName = value.playerName;
		this.Icon = value.icon;
		this.StartTime = value.createTime;
	}
}
