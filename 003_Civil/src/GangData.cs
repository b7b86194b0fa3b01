/*
 * Holds client-side gang data built from server messages: GangVo is one entry of the gang browse
 * list, GangMyVo is the player's own gang with its member list, and the other classes are plain
 * records. GangMyVo's handlers each apply one push message to the Members list in place, matching
 * members by MemberId. SetMembers rebuilds the whole list, while the kick, join, job, online, name
 * and worship pushes patch single entries and some of them recompute CurrentNum.
 */
using System.Collections.Generic;
using Net.Package;

public class GangVo
{
	public long Id { get; set; }
	public int IconId { get; set; }
	public string Name { get; set; }
	public int MaxNum { get; set; }
	public int CurrentNum { get; set; }
	public bool IsRequest { get; set; }
	public int Level { get; set; }
	public string ChairmanName { get; set; }
	public int ChairmanLevel { get; set; }
	
	public static GangVo CreateOne(C2035_GC_PUSH_NEW_GANG value)
	{
		// Any nonzero requestState counts as a pending request.
		return new GangVo() 
		{ 
		Id = value.gangId, IconId = value.iconId, Name = value.gangName, Level = value.gangLevel, ChairmanLevel = value.leaderLevel, 
		ChairmanName = value.leaderName, CurrentNum = value.gangNum, MaxNum = value.gangMaxNum,
		IsRequest = value.requestState != 0 ? true : false
		};
	}
	
	public static List<GangVo> GetGangListData(C2035_GC_GET_GANG_LIST value)
	{
        listGang[] list = value.gangList; 

        listGang dbb;
        List<GangVo> vectorGangVo = new List<GangVo>();
        // Null entries in the received array are skipped, so the result can be shorter than the
        // array; each entry is converted by GangDataManager.parseGangVo.
        for (int a = 0, b = list.Length; a < b; a++)
        {
            dbb = list[a];
            if (dbb == null)
            {
                continue;
            }
			vectorGangVo.Add(GangDataManager.parseGangVo(dbb));
        }
		return vectorGangVo;
	}
}

public class GangMyVo 
{
	public int LeftWorshipCount = 0;
	public long DismissTime = 0;
	public List<GangMemberVo> Members = new List<GangMemberVo>();
	public bool HasApply = false;

	public string Name { get; set; }
	public int CurrentNum { get; set; }
	public int MaxNum { get; set; }
	public int Level { get; set; }
	public byte Job { get; set; }	
	public int GangCoin { get; set; }
	public string Notice { get; set; }
	public int IconId { get; set; }
	public int TotalContribute { get; set; }
	public string ChairmanName { get; set; }
	public int ChairmanLevel { get; set; }
	/// <summary>
	/// Copies the gang summary; GangCoin, ChairmanLevel, LeftWorshipCount and Members are not
	/// touched here and keep their earlier values.
	/// </summary>
	public void SetMyGangVo(C2035_GC_GET_GANG value)
	{
		Job = value.job;
		Notice = value.gangNotice;
		HasApply = value.isApply == 1 ? true : false;
		TotalContribute = value.cont;
		Level = value.gangLevel;
		ChairmanName = value.leaderName;
		CurrentNum = value.gangNum;
		MaxNum = value.gangMaxNum;
		Name = value.gangName;
		IconId = value.iconId;
		DismissTime = value.dismissTime;
	}
	
	public void SetMembers(C2035_GC_GET_MEMBERS membersInfo)
	{
		List<GangMemberVo> resultMembers = Members;
		
		listMember[] list = membersInfo.memberList ; 	
		// The existing list object is cleared and refilled rather than replaced, so any holder of
		// the Members reference sees the new rows.
		resultMembers.Clear();		
		for(int i = 0 ;i < list.Length; i++)
		{
			listMember vo = list[i];
			GangMemberVo memberVo = new GangMemberVo();
			
			memberVo.MemberId = vo.playerId;
			memberVo.MemberLV = vo.level;
			memberVo.MemberName = vo.name;
			memberVo.MemberPower = vo.sword;
			memberVo.MemberJob = vo.job;
			memberVo.MemberIsOnLine = vo.isOnline != 0 ? true : false;
			memberVo.OffLineTimeMinute = vo.outTime;
			memberVo.joinTime = vo.joinTime;
			memberVo.VipLevel = vo.vipLevel;
			memberVo.CharacterIconId = vo.iconId;
			
			memberVo.TotalContribute = vo.totalCont;
			
			memberVo.leftWorshipCount = vo.leftCount;
			memberVo.Score = vo.score;
			
			// Each memberVo is new, so its city type list starts empty and stays empty when the
			// message lists no cities.
			SetConquarType(memberVo.conquarCityTypes,vo.memberCityList);
			
			resultMembers.Add(memberVo);
		}
		// These counts come from the message, not from the number of rows just built.
		CurrentNum = membersInfo.gangNum;
		MaxNum = membersInfo.gangMaxNum;
		LeftWorshipCount = membersInfo.leftCount;
	}
	
	/// <summary>
	/// Replaces typeList with the "city" table type of each listed city, sorted ascending; a null
	/// or empty array leaves typeList unchanged. For cities of types 3, 1 and 3, the list becomes
	/// 1, 3, 3.
	/// </summary>
	public void SetConquarType(List<int> typeList , listMemberCity[] memberList)
	{
		if(memberList == null)
		{
			return;
		}
		if(memberList.Length == 0)
		{
			return;
		}
		typeList.Clear();
		
		CityData nationData = new CityData();
		for(int i = 0 ; i < memberList.Length ; i++)
		{
			nationData = (CityData)DATA.GetItemInFileById("city",memberList[i].cityId);
			typeList.Add(nationData.type);
		}
		typeList.Sort();
	}
	
	public void SetGangJob(C2035_GC_PUSH_JOB value,long selfPlayerId)
	{
		// 自己的职位
		long char_id		=	value.playerId;		
		byte job			=	value.job;

		// The own Job field follows the push only when it concerns this player; the matching row
		// in Members is updated below in either case.
		if(value.playerId == selfPlayerId)
		{
			this.Job =  value.job;
		}
		
		// An empty leader name means no leader change, so the current chairman fields stay.
		if (!string.IsNullOrEmpty(value.leaderName))
		{
			this.ChairmanName = value.leaderName;
			this.ChairmanLevel = value.leaderLevel;
		}

		// Every row with the id gets the new job, not just the first.
		foreach (GangMemberVo member in this.Members)
		{
			if (member != null && member.MemberId == char_id)
			{
				member.MemberJob = job;
			}
		}

	}
	
	public void DelGangMember(C2035_GC_PUSH_KICK value)
	{
		// 帮派踢人
		long char_id	= 	value.playerId;
		
		foreach (GangMemberVo member in this.Members)
		{
			if (member != null && member.MemberId == char_id)
			{
				// The break is required because removing from Members while the foreach continues
				// would make the enumerator throw on its next step. Only the first row with the id
				// is removed.
				this.Members.RemoveAt(this.Members.IndexOf(member));
                break;
			}
		}
		// Unlike SetMembers, the count here is recomputed from the list itself.
		this.CurrentNum = this.Members.Count;
	}
	
	public void AddGangMember(C2035_GC_PUSH_NEW_MEMBER value)
	{
        // 加了新成员
		List<GangMemberVo> resultMembers = this.Members;
		
		// Contribution, score, worship count and city types are not in this message and keep their
		// defaults.
		GangMemberVo memberVo = new GangMemberVo();
		memberVo.MemberId = value.playerId;
		memberVo.MemberLV = value.level;
		memberVo.MemberName = value.name;
		memberVo.MemberPower = value.sword;
		memberVo.MemberJob = value.job;
		memberVo.MemberIsOnLine = value.isOnline != 0 ? true : false;
		memberVo.OffLineTimeMinute = value.outTime;
		memberVo.joinTime = value.joinTime;
		memberVo.VipLevel = value.vipLevel;
		memberVo.CharacterIconId = value.iconId;
		
		memberVo.MemberIsOnLine = value.isOnline != 0 ? true : false;
		
		bool alreadyListed = false;
		// A member already present by id is neither added again nor updated, so a repeated join
		// push leaves the old row as it is.
		for (int i = 0; i < resultMembers.Count; i++)
		{
			if (resultMembers[i].MemberId == memberVo.MemberId)
			{
				alreadyListed = true;
				break;
			}
		}
		
		if (!alreadyListed)
		{
			resultMembers.Add(memberVo);
		}
		
		this.CurrentNum = resultMembers.Count;
	}
	
	public void UpdateMemberOnline(C2035_GC_PUSH_ONLINE value)
	{
		// 更新在线状态
		List<GangMemberVo> list = Members;
		
		foreach (GangMemberVo member in list)
		{
			if (member != null && member.MemberId == value.playerId)
			{		
				member.MemberIsOnLine = value.isOnline != 0 ? true : false;
			}
		}
	}
	
	public void UpdateMemberInfo(C2035_GC_PUSH_MEMBER_NAME value)
	{
		foreach (GangMemberVo member in this.Members)
		{
            if (member != null && member.MemberId == value.playerId)
            {
                member.MemberName = value.name;
                // When the renamed member's job is 10, the new name is also copied into
                // ChairmanName.
                if (member.MemberJob == 10)
                {
                    this.ChairmanName = value.name;
                }
            }
		}
	}
	
	public void WorshipSuccess(C2035_GC_GANG_WORSHIP data)
	{
		LeftWorshipCount = data.leftCount; 
		
		long playerId = data.playerId;
		
		List<GangMemberVo> memberlist = Members;
		
		// Every row with the id is decremented, with no floor at 0.
		for(int i = 0 ;i < memberlist.Count ;i++)
		{
			if(memberlist[i].MemberId == playerId)
			{
				memberlist[i].leftWorshipCount -- ;	
			}
		}
	}
}

public class GangMemberVo
{
	public int OffLineTimeMinute;
	public long joinTime;
	public int VipLevel;
	public int leftWorshipCount;
	public int CharacterIconId;
	public List<int> conquarCityTypes = new List<int> ();
	
	public long MemberId { get; set; }
	public short MemberLV { get; set; }
	public string MemberName { get; set; }
	public int MemberPower { get; set; }
	public int TodayContribute { get; set; }
	public int TotalContribute { get; set; }
	public int WeekContribute { get; set; }
	public byte MemberJob { get; set; }
	public byte Country { get; set; }
	public byte Sex { get; set; }
	public bool MemberIsOnLine { get; set; }
	public int Score { get; set; }
}

public class GangRequestVo
{
	public List<int> conquarCityTypes = new List<int> ();
	
	public long Id { get; set; }
	public string Name { get; set; }
	public int Level { get; set; }
	public int Power { get; set; }
	public int Vip { get; set; }
	public int Icon { get; set; }
	public int Score { get; set; }
}

public class GangShopVo
{
	public int OpenLevel;
	
	public short Id { get; set; }
	public string Desc { get; set; }
	public int OutputId { get; set; }
	public byte Type { get; set; }
	public int Const { get; set; }
}

public class GangReward
{
	public int Id { get; set; }
	public int Output { get; set; }
	public int Const { get; set; }
	public byte State { get; set; }
}

public class GangWorshipVO
{
	public int FreeCouldGet;
	public int GoldCouldGet;
	public int DiamondCouldGet;
	public int NeedGoldNum;
	public int NeedDiamondNum;
}

public class GangLevelupVO
{
	public int NumDelta;
	public int GoodsDelta;
	public int MissionDelta;
}

/// <summary>
/// My gang store item VO.
/// </summary>
public class GangStoreItemVO
{
	public int goodId;
	
	public int needFruitID;
	public string needFruitIconId;
	public int needFruitAtlasType;
	public int needFruitNum;
	
	public int couldGetID;
	public int couldGetIconId;
	public int couldGetAtlasType;
	public string couldGetNum;
	public int couldGetQuality;
}

/// <summary>
/// My gang mission VO.
/// </summary>
public class GangMissionVO
{
	public int missionId;
	
	public int contribute;
	public int coin;
	
	public string	name;
	public string	info;
	
	public int consumeId;
	public int star;

	public byte state;

}

/// <summary>
/// My gang log vo.
/// </summary>
public class GangLogVo
{
	public long recordTime;
	public string logContent;
}
