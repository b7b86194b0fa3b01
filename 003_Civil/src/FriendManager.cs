/*
 * Keeps the client's friend state, built from server packets: friends plus a sorted copy, pending
 * invites, recommendations, search results, and a capped list of ration gifts. Each Set method
 * clears its list and rebuilds it from a packet, while the Add and Remove methods patch lists in
 * place. Accepting a friend removes that player from recommendations and invites, and an incoming
 * invite removes the player from recommendations and friends. FriendOrderList is rebuilt by
 * OrderFriendList after SetData, AddFriend and AddAllFriend, and RemoveFriendById removes from
 * both lists directly.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Net.Package;

public class FriendManager:IDispose
{

	public List<FriendItemData> FriendList = new List<FriendItemData>();
	public List<FriendInviteData> InviteList = new List<FriendInviteData>();
	public List<FriendItemData> IntroduceList = new List<FriendItemData>();
	public List<FriendItemData> PlayerList = new List<FriendItemData>();
    public bool IsInitData;
	public int MaxFriendNum;

	public FriendEmbattleData EmbattleData = new FriendEmbattleData ();
	public long LookPlayerId;

	/// <summary>
	/// Holds the same FriendItemData objects as FriendList, in the order OrderFriendList produced.
	/// Edits to an item show in both lists, but new friends only appear here after OrderFriendList
	/// runs again.
	/// </summary>
	public List<FriendItemData> FriendOrderList = new List<FriendItemData> ();

	public List<listFriendGiveRation> FriendGiveRationList = new List<listFriendGiveRation>();

	public int leftGetRationCount;
	public readonly int onceGetRationCount = 3;
	public readonly int keepDay = 3;
	/// <summary>
	/// Cap that AddNewFriendGiveRationListData checks before it appends a new ration entry.
	/// </summary>
	public readonly int ListCount = 100;

	public int leftGivePowerCount;
	public FriendManager ()
	{

	}

	/// <summary>
	/// Replaces the whole friend list from the packet, re-sorts it, and sets IsInitData so callers
	/// can tell the first load has happened.
	/// </summary>
	public void SetData(C2009_GC_FRIEND obj)
	{
		FriendList.Clear();
		
		for (int i = 0; i < obj.friendList.Length;i++)
		{
			FriendItemData data = new FriendItemData();
			data.SetData(obj.friendList[i]);
			FriendList.Add(data);
		}


		OrderFriendList ();

        IsInitData = true;
	}

	public void OrderFriendList()
	{
		// With two orderby clauses the later one becomes the primary key: LINQ sorts by name, then
		// stably by OnLineState. Friends are therefore grouped by OnLineState in ascending order
		// and alphabetised inside each group, e.g. (1,"Ann"), (0,"Zed"), (0,"Bob") becomes Bob,
		// Zed, Ann.
		var temp = (from i in FriendList orderby i.PlayerName orderby i.OnLineState select i).ToList();

		int itemNum = FriendList.Count;

		FriendOrderList.Clear ();

		for (int i = 0; i < itemNum;i++)
		{
			FriendOrderList.Add(temp[i]);
		}
	
	}

    public List<FriendItemData> OnLineFriendList()
    {
        // Returns a new list of the friends whose OnLineState is 0, so changing the result does
        // not touch FriendList.
        var temp =  FriendList.Where((i)=> { return i.OnLineState == 0; }).ToList();

        return temp;
    }
	/// <summary>
	/// Accepts many friends at once: each is appended and taken out of the recommendation and
	/// invite lists, and the list is sorted once at the end rather than per item.
	/// </summary>
	public void AddAllFriend(C2009_GC_FRIEND_AGREE_ALL value)
	{
		for (int i = 0; i < value.friendAllList.Length;i++)
		{
			FriendItemData data = new FriendItemData();
			data.SetData(value.friendAllList[i]);
			FriendList.Add(data);

			RemoveIntroduceById(data.PlayerId);

            RemoveInviteById(data.PlayerId);
		}

		OrderFriendList();
	}

	/// <summary>
	/// Single-friend version of AddAllFriend; it returns the new item so the caller can use it
	/// directly.
	/// </summary>
	public FriendItemData AddFriend(C2009_GC_FRIEND_ADD_AGREE value)
	{
		FriendItemData data = new FriendItemData();
		data.SetData(value);
		FriendList.Add(data);
		OrderFriendList();

		RemoveIntroduceById(data.PlayerId);

		RemoveInviteById(data.PlayerId);

		return data;
	}



    //通过id获取到好友数据
    public FriendItemData GetFriendById(long playerId)
    {
        FriendItemData result = null;

        // Linear scan that returns the first friend with a matching PlayerId, or null when none
        // matches.
        for (int i = 0, max = FriendList.Count; i < max; i++)
        {
            result = FriendList[i];
            if (result.PlayerId == playerId)
            {
                return result;
            }
        }
        return null;
    }

    //删除好友
    public void RemoveFriendById(long friendId)
    {
        // When no friend matches, friend is null and both Remove calls leave the lists unchanged.
        FriendItemData friend = GetFriendById(friendId);

        FriendList.Remove(friend);

        FriendOrderList.Remove (friend);
    }

    //设置好友邀请列表
    public void SetInviteList(C2009_GC_FRIEND_ADD_LIST value)
    {
        InviteList.Clear();

        for (int i = 0; i < value.friendMsgList.Length; i++)
        {
            FriendInviteData data = new FriendInviteData();

            data.SetData(value.friendMsgList[i]);

            // A second invite from the same PlayerId in one packet is dropped, so the first one
            // wins.
            if (!IsExistsInvite(data.PlayerId))
            {
                InviteList.Add(data);
            }

        }
    }

    public bool IsExistsInvite(long playerId)
    {
        FriendInviteData friend = GetInviteById(playerId);

        if (friend != null)
        {
            return true;
        }
        return false;
    }

    public FriendInviteData AddInvite(C2009_GC_FRIEND_ADD_PUSH value)
    {
        long playerId = value.playerId;
        FriendInviteData invite = GetInviteById(playerId);

        // A repeat invite from a player already listed updates that entry in place instead of
        // adding a duplicate.
        if (invite != null)
        {
            invite.SetData(value);
        }
        else
        {
            invite = new FriendInviteData();
            invite.SetData(value);
            InviteList.Add(invite);
        }
        //删除推荐名单里面的
        RemoveIntroduceById(playerId);

        //删除好友列表里面的
        RemoveFriendById(playerId);

		return invite;
    }


    public void RemoveInviteById(long playerId)
    {
        FriendInviteData friend = GetInviteById(playerId);
        // A null lookup result makes Remove a no-op, so unknown ids are ignored.
        InviteList.Remove(friend);
    }

    public FriendInviteData GetInviteById(long playerId)
    {
        for (int i = 0, max = InviteList.Count; i < max; i++)
        {
            FriendInviteData result = InviteList[i];
            if (result.PlayerId == playerId)
            {
                return result;
            }
        }
        return null;
    }

    public void ClearInvite()
    {
        InviteList.Clear();
    }
    public void SetIntroduceList(C2009_GC_FRIEND_RECOMMEND value)
    {
        IntroduceList.Clear();

        for (int i = 0; i < value.recommendFriendList.Length;i++)
        {
            FriendItemData data = new FriendItemData();
            data.SetData(value.recommendFriendList[i]);

			// Recommended entries are flagged with IsIntroduce; search results in SetPlayerList
			// get the same flag.
			data.IsIntroduce = true;

            IntroduceList.Add(data);
        }
    }

    public void RemoveIntroduceById(long playerId)
    {
        FriendItemData friend=null;

        for (int i = 0; i < IntroduceList.Count;i++)
        {
            FriendItemData data = IntroduceList[i];
            if (data.PlayerId==playerId)
            {
                friend = data;
                break;
            }
        }

        // The loop stops at the first match, so only one entry with that id is removed; when there
        // is no match, friend stays null and nothing is removed.
        IntroduceList.Remove(friend);
    }


    public void SetPlayerList(C2009_GC_FRIEND_FIND obj)
    {
        PlayerList.Clear();

        for (int i = 0; i < obj.playerList.Length; i++)
        {
            FriendItemData data = new FriendItemData();
            data.SetData(obj.playerList[i]);
			data.IsIntroduce  = true;
            PlayerList.Add(data);
        }
    }

	/// <summary>
	/// Drops the player from recommendations and friends but leaves any pending invite in place.
	/// </summary>
	public void RemoveAdd( long id)
	{
		RemoveIntroduceById(id);
		RemoveFriendById(id);
	}

	public void SetFriendNewName(C2009_GC_FRIEND_UPDATE_NAME obj)
	{
		// Renames only the entry in FriendList. FriendOrderList shares the object, so the new name
		// shows there too, but the order is not recomputed until OrderFriendList runs.
		for (int i = 0, max = FriendList.Count; i < max; i++)
		{
			if (FriendList[i].PlayerId == obj.playerId)
			{
				FriendList [i].PlayerName = obj.name;
				break;
			}
		}
	}

	public override void Dispose (bool gc=false)
	{
		
	}

	//------------------------新的借用列表协议相关---------------------
	public void SetFriendGiveRationListData(C2009_GC_FRIEND_GET_GIVE_RATION data)
	{
		FriendGiveRationList.Clear ();
		for(int i = 0; i < data.friendGiveRationList.Length; i++)
		{
			FriendGiveRationList.Add (data.friendGiveRationList [i]);
		}
	}

	//添加新增加的数据
	public void AddNewFriendGiveRationListData(C2009_GC_FRIEND_PUSH_GIVE_RATION data)
	{
		// Trims only once the list holds more than ListCount entries. With 101 entries, the item
		// at index 99 is removed and the new one is appended, leaving 101 again.
		if(FriendGiveRationList.Count > ListCount)//list数量大于100的时候。
		{
			FriendGiveRationList.Remove (FriendGiveRationList[ListCount - 1]);
		}
 
		// The push packet's fields are copied into a new list entry, which is appended at the end,
		// so the newest gift is last.
		listFriendGiveRation newData = new listFriendGiveRation ();
		newData.id = data.id;
		newData.frinedId = data.frinedId;
		newData.iconId = data.iconId;
		newData.name = data.name;
		newData.time = data.time;

		FriendGiveRationList.Add (newData);
	}

	//删除有ID指向的数据
	public void DelFriendGiveRationListData(int itemId)
	{
		// Removes only the first entry whose id matches, skipping null slots; when there is no
		// match the list is unchanged.
		for (int i = 0; i < FriendGiveRationList.Count; i++) 
		{
			listFriendGiveRation mem = FriendGiveRationList [i];
			if (mem != null) 
			{
				if (mem.id == itemId) 
				{
					FriendGiveRationList.RemoveAt(i);
					break;
				}
			}
		}
	}

	//通过ID获取对应的好友ID
	public long GetFriendIdByFriendGiveRationListId(int itemId)
	{
		for (int i = 0; i < FriendGiveRationList.Count; i++) 
		{
			listFriendGiveRation mem = FriendGiveRationList [i];
			if (mem != null) 
			{
				if (mem.id == itemId) 
				{
					return mem.frinedId;
				}
			}
		}

		// 0 is returned when no entry carries the given id.
		return 0;
	}
}
