/*
 * Defines the messages of one command set of a client–server protocol. Each class is a
 * ProtocolBase subclass that writes itself into a packet and reads itself back out. Every Write
 * starts with two shorts, the command set and then the command id, and then writes its fields in a
 * fixed order. Every Read skips those two shorts and reads the same fields in the same order, so a
 * new field must go in the same place in both methods and on the other side of the connection.
 * Lists travel as a short count followed by each element's own Read or Write. Classes with a
 * CmdKey fold the set and id into one int, computed as set × 10000 + id.
 */
using Net.Package;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using UnityEngine;

// 公会对战_开战_1011
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_CG_GANG_WAR_START_FIGHT_1011 : ProtocolBase
{
    /// <summary>
    /// This request is only the header, so the constructor sets nothing. The command id 1011 is the
    /// whole content of the message.
    /// </summary>
    public C2062_CG_GANG_WAR_START_FIGHT_1011()
    { }

    /// <summary>
    /// Consumes the header and discards it. The two values are never compared with 2062 and 1011,
    /// so the right class for a packet has to be chosen before Read is called.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId
    }

    /// <summary>
    /// Writes only the header: the set 2062, then the id 1011. The casts to short select the short
    /// overload, which keeps both values the width that ReadShort expects.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1011));
    }

}

// 公会对战_开战消息_1012
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_GANG_WAR_START_FIGHT : ProtocolBase
{
    /// <summary>
    /// CmdKey combines the set and id into one int: 2062 × 10000 + 1012 = 20621012. The id 1012
    /// matches the header this class writes, and it is one above the 1011 request.
    /// </summary>
    public const int CmdKey = 20621012;
    public C2062_GC_GANG_WAR_START_FIGHT()
    { }
    //返回码。10032: 开启时间未到
    public short status { get; set;}

    /// <summary>
    /// Reads the header and then status, the only payload. The order must stay the same as in Write
    /// below.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		// The status is stored as received. Nothing in this class interprets its value.
		status = rnp.ReadShort();   // 返回码。10032: 开启时间未到
    }

    /// <summary>
    /// Writes the header with id 1012, then status, in the order Read consumes them.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1012));

		wnp.Write(status);   // 返回码。10032: 开启时间未到
    }

}

// 公会对战_领取战场个人战况信息_1013
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_CG_GANG_WAR_GET_PLAYER_RANK_1013 : ProtocolBase
{
    /// <summary>
    /// Another header-only request. The response for id 1013 is the player-rank list class that
    /// follows.
    /// </summary>
    public C2062_CG_GANG_WAR_GET_PLAYER_RANK_1013()
    { }

    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId
    }

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1013));
    }

}

// 公会对战_领取战场个人战况信息消息_1014
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_GANG_WAR_GET_PLAYER_RANK : ProtocolBase
{
    /// <summary>
    /// 2062 × 10000 + 1014 = 20621014, one above the 1013 request.
    /// </summary>
    public const int CmdKey = 20621014;
    public C2062_GC_GANG_WAR_GET_PLAYER_RANK()
    { }
    //返回码
    public short status { get; set;}
    //个人信息列表
    public listGangWarPlayerRank[] gangWarPlayerRankList { get; set; }

    /// <summary>
    /// Rebuilds the list from a short count n followed by n records. Each record is parsed by its
    /// own Read on the same reader, so the reader's position after one element is where the next
    /// begins. A count of 0 gives an empty array, not null. A negative count makes the array
    /// allocation throw.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		status = rnp.ReadShort();   // 返回码
		// The count is read as a short and widened to int. For example, a count of 3 allocates
		// three slots and runs the loop three times.
		int cGangWarPlayerRankList = rnp.ReadShort();            // 个人信息列表
		gangWarPlayerRankList = new listGangWarPlayerRank[cGangWarPlayerRankList];
		for (int i0 = 0; i0 < cGangWarPlayerRankList; ++i0)
		{
			// New array slots start as null, so each one needs a fresh object before its Read can
			// fill it.
			gangWarPlayerRankList[i0] = new listGangWarPlayerRank();
			gangWarPlayerRankList[i0].Read(rnp);            // 个人信息列表
		}
	}

    /// <summary>
    /// Mirrors Read. A null list is sent as count 0, so after a round trip a null list comes back
    /// as an empty array.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1014));

		wnp.Write(status);   // 返回码

		// Length is an int but is sent as a short, matching the ReadShort that reads the count on
		// the other side.
		int cGangWarPlayerRankList= null == gangWarPlayerRankList ? 0 : gangWarPlayerRankList.Length;
		wnp.Write((short)cGangWarPlayerRankList);       // 个人信息列表
		for(int i=0; i<cGangWarPlayerRankList; ++i)
		{
			// Elements write themselves in index order, which is the order Read puts them back in.
			gangWarPlayerRankList[i].Write(wnp);            // 个人信息
		}
	}

}

// 公会对战_领取战场帮会战况信息_1015
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_CG_GANG_WAR_GET_GANG_RANK_1015 : ProtocolBase
{
    /// <summary>
    /// Header-only request. The matching response is the gang-rank class with id 1016.
    /// </summary>
    public C2062_CG_GANG_WAR_GET_GANG_RANK_1015()
    { }

    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId
    }

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1015));
    }

}

// 公会对战_领取战场帮会战况信息消息_1016
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_GANG_WAR_GET_GANG_RANK : ProtocolBase
{
    /// <summary>
    /// 2062 × 10000 + 1016 = 20621016.
    /// </summary>
    public const int CmdKey = 20621016;
    public C2062_GC_GANG_WAR_GET_GANG_RANK()
    { }
    //返回码
    public short status { get; set;}
    //帮会信息列表
    public listGangWarGangRank[] gangWarGangRankList { get; set; }

    /// <summary>
    /// Same layout as the player-rank response: status, a short count, then records. Only the
    /// element type, listGangWarGangRank, and the id 1016 differ.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		status = rnp.ReadShort();   // 返回码
		int cGangWarGangRankList = rnp.ReadShort();            // 帮会信息列表
		// A zero count yields an empty array. Each slot is filled by the loop below before it is
		// used.
		gangWarGangRankList = new listGangWarGangRank[cGangWarGangRankList];
		for (int i0 = 0; i0 < cGangWarGangRankList; ++i0)
		{
			gangWarGangRankList[i0] = new listGangWarGangRank();
			gangWarGangRankList[i0].Read(rnp);            // 帮会信息列表
		}
	}

    /// <summary>
    /// Writes status, then the count, then each record. A null list is sent as an empty one.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1016));

		wnp.Write(status);   // 返回码

		int cGangWarGangRankList= null == gangWarGangRankList ? 0 : gangWarGangRankList.Length;
		wnp.Write((short)cGangWarGangRankList);       // 帮会信息列表
		for(int i=0; i<cGangWarGangRankList; ++i)
		{
			gangWarGangRankList[i].Write(wnp);            // 帮会信息列表
		}
	}

}

// 公会对战_退出公会战场_1017
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_CG_EXIT_GANG_WAR_SECEN_1017 : ProtocolBase
{
    /// <summary>
    /// Header-only request with id 1017. Its response, id 1018, carries only a status.
    /// </summary>
    public C2062_CG_EXIT_GANG_WAR_SECEN_1017()
    { }

    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId
    }

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1017));
    }

}

// 公会对战_退出公会战场_1018
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_EXIT_GANG_WAR_SECEN : ProtocolBase
{
    /// <summary>
    /// 2062 × 10000 + 1018 = 20621018.
    /// </summary>
    public const int CmdKey = 20621018;
    public C2062_GC_EXIT_GANG_WAR_SECEN()
    { }
    //返回码
    public short status { get; set;}

    /// <summary>
    /// Reads the header and the single status value.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		status = rnp.ReadShort();   // 返回码
	}

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1018));

		wnp.Write(status);   // 返回码
	}

}

// 公会对战_领取战场据点信息_1019
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_CG_GANG_WAR_GET_POINT_INFO_1019 : ProtocolBase
{
    /// <summary>
    /// Header-only request with id 1019. The response, id 1020, carries gangId and three lists.
    /// </summary>
    public C2062_CG_GANG_WAR_GET_POINT_INFO_1019()
    { }

    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId
    }

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1019));
    }

}

// 公会对战_领取战场据点信息消息_1020
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_GANG_WAR_GET_POINT_INFO : ProtocolBase
{
    /// <summary>
    /// 2062 × 10000 + 1020 = 20621020.
    /// </summary>
    public const int CmdKey = 20621020;
    public C2062_GC_GANG_WAR_GET_POINT_INFO()
    { }
    //返回码
    public short status { get; set;}
    //公会ID
    public long gangId { get; set;}
    //据点守卫人数列表 当前队伍的信息
    public ListGangWarMember[] memberList { get; set; }
    //据点守卫人数列表 敌方队伍的信息
    public ListGangWarMember[] enemyList { get; set; }
    //据点攻占进度列表 
    public listProgress[] progressList { get; set; }

    /// <summary>
    /// Reads status, gangId and then three lists in fixed order: members, enemies, progress. Each
    /// list has its own short count. Because memberList and enemyList share the element type
    /// ListGangWarMember, only their position in the packet tells them apart. Swapping the two
    /// reads would parse without error but exchange the two teams.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		status = rnp.ReadShort();   // 返回码
		// gangId sits between status and the first list count, so it must stay in this slot in
		// both methods.
		gangId = rnp.ReadLong();   // 公会ID

		// The count for the first list is read right after gangId. Each of the three counts comes
		// straight after the previous list's last element.
		int cMemberList = rnp.ReadShort();            // 据点守卫人数列表 当前队伍的信息
		memberList = new ListGangWarMember[cMemberList];
		for (int i0 = 0; i0 < cMemberList; ++i0)
		{
			memberList[i0] = new ListGangWarMember();
			memberList[i0].Read(rnp);            // 据点守卫人数列表 当前队伍的信息
		}

		// Once the member records are consumed, the next short is the enemy count. If memberList
		// were misread, this value would be wrong too.
		int cEnemyList = rnp.ReadShort();            // 据点守卫人数列表 敌方队伍的信息
		enemyList = new ListGangWarMember[cEnemyList];
		for (int i0 = 0; i0 < cEnemyList; ++i0)
		{
			enemyList[i0] = new ListGangWarMember();
			enemyList[i0].Read(rnp);            // 据点守卫人数列表 敌方队伍的信息
		}

		// The progress count comes only after every enemy record has been read.
		int cProgressList = rnp.ReadShort();            // 据点攻占进度列表 
		progressList = new listProgress[cProgressList];
		for (int i0 = 0; i0 < cProgressList; ++i0)
		{
			progressList[i0] = new listProgress();
			progressList[i0].Read(rnp);            // 据点攻占进度列表 
		}
	}

    /// <summary>
    /// Writes the fields in the order Read takes them: status, gangId, then members, enemies and
    /// progress, each list prefixed by its count.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1020));

		wnp.Write(status);   // 返回码
		wnp.Write(gangId);   // 公会ID

		// Each list has its own null check. Any of the three can be null and is sent as count 0,
		// while the others are sent in full.
		int cMemberList= null == memberList ? 0 : memberList.Length;
		wnp.Write((short)cMemberList);       // 据点守卫人数列表 当前队伍的信息
		for(int i=0; i<cMemberList; ++i)
		{
			memberList[i].Write(wnp);            // 据点守卫人数列表 当前队伍的信息
		}

		int cEnemyList= null == enemyList ? 0 : enemyList.Length;
		wnp.Write((short)cEnemyList);       // 据点守卫人数列表 敌方队伍的信息
		for(int i=0; i<cEnemyList; ++i)
		{
			enemyList[i].Write(wnp);            // 据点守卫人数列表 敌方队伍的信息
		}

		// For example, with memberList of length 2, enemyList null and progressList of length 1,
		// the counts sent are 2, 0 and 1.
		int cProgressList= null == progressList ? 0 : progressList.Length;
		wnp.Write((short)cProgressList);       // 据点攻占进度列表 
		for(int i=0; i<cProgressList; ++i)
		{
			progressList[i].Write(wnp);            // 据点攻占进度列表 
		}
	}

}

// 公会对战_领取战场据点攻占进度_1021
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_CG_GANG_WAR_GET_POINT_PROGRESS_1021 : ProtocolBase
{
    /// <summary>
    /// Header-only request with id 1021. Its response, id 1022, repeats the progress part of 1020.
    /// </summary>
    public C2062_CG_GANG_WAR_GET_POINT_PROGRESS_1021()
    { }

    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId
    }

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1021));
    }

}

// 公会对战_领取战场据点攻占进度消息_1022
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_GANG_WAR_GET_POINT_PROGRESS : ProtocolBase
{
    /// <summary>
    /// 2062 × 10000 + 1022 = 20621022.
    /// </summary>
    public const int CmdKey = 20621022;
    public C2062_GC_GANG_WAR_GET_POINT_PROGRESS()
    { }
    //返回码
    public short status { get; set;}
    //公会ID
    public long gangId { get; set;}
    //据点攻占进度列表 
    public listProgress[] progressList { get; set; }

    /// <summary>
    /// Same as the 1020 response without the two team lists: status, gangId, then one counted list
    /// of listProgress records.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		status = rnp.ReadShort();   // 返回码
		gangId = rnp.ReadLong();   // 公会ID
		int cProgressList = rnp.ReadShort();            // 据点攻占进度列表 
		progressList = new listProgress[cProgressList];
		for (int i0 = 0; i0 < cProgressList; ++i0)
		{
			progressList[i0] = new listProgress();
			progressList[i0].Read(rnp);            // 据点攻占进度列表 
		}
	}

    /// <summary>
    /// Field order and the null-to-zero count rule are the same as in Read and in the 1020 class.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1022));

		wnp.Write(status);   // 返回码
		wnp.Write(gangId);   // 公会ID
		int cProgressList= null == progressList ? 0 : progressList.Length;
		wnp.Write((short)cProgressList);       // 据点攻占进度列表 
		for(int i=0; i<cProgressList; ++i)
		{
			progressList[i].Write(wnp);            // 据点攻占进度列表 
		}
	}

}

// 公会对战_进入战场状态推送消息_1034
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_GANG_WAR_PUSH_REQUEST_FAIL : ProtocolBase
{
    /// <summary>
    /// 2062 × 10000 + 1034 = 20621034. The message carries only a status after the header.
    /// </summary>
    public const int CmdKey = 20621034;
    public C2062_GC_GANG_WAR_PUSH_REQUEST_FAIL()
    { }
    //返回码
    public short status { get; set;}

    /// <summary>
    /// Reads the header and status. No request class in this set uses id 1033.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		status = rnp.ReadShort();   // 返回码
	}

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1034));

		wnp.Write(status);   // 返回码
	}

}

// 公会对战_请求公会战是否开启_1035
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_CG_GET_GANG_WAR_STATE_1035 : ProtocolBase
{
    /// <summary>
    /// Header-only request with id 1035. Its response, id 1036, adds a flag and a state after the
    /// status.
    /// </summary>
    public C2062_CG_GET_GANG_WAR_STATE_1035()
    { }

    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId
    }

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1035));
    }

}

// 公会对战_请求公会战是否开启消息_1036
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_GET_GANG_WAR_STATE : ProtocolBase
{
    /// <summary>
    /// 2062 × 10000 + 1036 = 20621036.
    /// </summary>
    public const int CmdKey = 20621036;
    public C2062_GC_GET_GANG_WAR_STATE()
    { }
    //返回码
    public short status { get; set;}
    //是否报名 0否，1 是
    public byte isApply { get; set;}
    //状态 0 报名阶段 1 中立出生 2 攻防 3 决战阶段, 10结束
    public int state { get; set;}

    /// <summary>
    /// isApply is read with ReadByte and state with ReadInt. Changing either property's type means
    /// changing the other side too, or every later value is read at the wrong width.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		status = rnp.ReadShort();   // 返回码
		isApply = rnp.ReadByte();   // 是否报名 0否，1 是
		state = rnp.ReadInt();   // 状态 0 报名阶段 1 中立出生 2 攻防 3 决战阶段, 10结束
	}

    /// <summary>
    /// Writes status, isApply and state in the order Read consumes them. The overload used for each
    /// follows the property's type.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1036));

		wnp.Write(status);   // 返回码
		wnp.Write(isApply);   // 是否报名 0否，1 是
		wnp.Write(state);   // 状态 0 报名阶段 1 中立出生 2 攻防 3 决战阶段, 10结束
	}

}

// 公会对战_进入战场状态推送消息_1044
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_GANG_WAR_PUSH_STATE : ProtocolBase
{
    /// <summary>
    /// 2062 × 10000 + 1044 = 20621044.
    /// </summary>
    public const int CmdKey = 20621044;
    public C2062_GC_GANG_WAR_PUSH_STATE()
    { }
    //返回码
    public short status { get; set;}
    //玩家id
    public long playerId { get; set;}
    //状态是否可以进入
    public byte state { get; set;}

    /// <summary>
    /// Reads status as a short, playerId as a long and state as a byte, in that order.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		status = rnp.ReadShort();   // 返回码
		playerId = rnp.ReadLong();   // 玩家id
		state = rnp.ReadByte();   // 状态是否可以进入
	}

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1044));

		wnp.Write(status);   // 返回码
		wnp.Write(playerId);   // 玩家id
		wnp.Write(state);   // 状态是否可以进入
	}

}

// 公会对战_更新战场剩余据点积分信息_1045
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_CG_GANG_WAR_UPDATE_SECEN_INFO_1045 : ProtocolBase
{
    /// <summary>
    /// Header-only request with id 1045. The response, id 1046, returns the score state and the
    /// point list.
    /// </summary>
    public C2062_CG_GANG_WAR_UPDATE_SECEN_INFO_1045()
    { }

    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId
    }

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1045));
    }

}

// 公会对战_更新战场剩余据点积分信息_1046
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_GANG_WAR_UPDATE_SECEN_INFO : ProtocolBase
{
    /// <summary>
    /// 2062 × 10000 + 1046 = 20621046.
    /// </summary>
    public const int CmdKey = 20621046;
    public C2062_GC_GANG_WAR_UPDATE_SECEN_INFO()
    { }
    //返回码
    public short status { get; set;}
    //战场状态
    public int state { get; set;}
    //玩家积分
    public int score { get; set;}
    //公会积分
    public int gangScore { get; set;}
    //积分点
    public int attackPoint { get; set;}
    //积分
    public int count { get; set;}
    //点数
    public int point { get; set;}
    //据点积分列表
    public listGangWarPoint[] gangWarPointList { get; set; }

    /// <summary>
    /// After status come six ints in fixed order: state, score, gangScore, attackPoint, count,
    /// point. Then comes the counted point list. Because the six share one type, swapping two of
    /// them in Read or Write would still parse but would put values under the wrong names.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		status = rnp.ReadShort();   // 返回码
		state = rnp.ReadInt();   // 战场状态
		score = rnp.ReadInt();   // 玩家积分
		gangScore = rnp.ReadInt();   // 公会积分
		attackPoint = rnp.ReadInt();   // 积分点
		count = rnp.ReadInt();   // 积分
		point = rnp.ReadInt();   // 点数

		// The list count follows the sixth int directly. A zero count leaves an empty array.
		int cGangWarPointList = rnp.ReadShort();            // 据点积分列表
		gangWarPointList = new listGangWarPoint[cGangWarPointList];
		for (int i0 = 0; i0 < cGangWarPointList; ++i0)
		{
			gangWarPointList[i0] = new listGangWarPoint();
			gangWarPointList[i0].Read(rnp);            // 据点积分列表
		}
	}

    /// <summary>
    /// Writes the same six ints in the same order as Read, then the list with a zero count when it
    /// is null.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1046));

		wnp.Write(status);   // 返回码
		wnp.Write(state);   // 战场状态
		wnp.Write(score);   // 玩家积分
		wnp.Write(gangScore);   // 公会积分
		wnp.Write(attackPoint);   // 积分点
		wnp.Write(count);   // 积分
		wnp.Write(point);   // 点数

		int cGangWarPointList= null == gangWarPointList ? 0 : gangWarPointList.Length;
		wnp.Write((short)cGangWarPointList);       // 据点积分列表
		for(int i=0; i<cGangWarPointList; ++i)
		{
			gangWarPointList[i].Write(wnp);            // 据点积分列表
		}
	}

}

// 公会对战_获取上届公会帮会战况排行_1047
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_CG_GANG_WAR_GET_HIS_GANG_RANK_1047 : ProtocolBase
{
    /// <summary>
    /// Header-only request with id 1047. Its response, id 1048, has the same body as the 1016
    /// response.
    /// </summary>
    public C2062_CG_GANG_WAR_GET_HIS_GANG_RANK_1047()
    { }

    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId
    }

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1047));
    }

}

// 公会对战_获取上届公会帮会战况排行消息_1048
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_GANG_WAR_GET_HIS_GANG_RANK : ProtocolBase
{
    /// <summary>
    /// 2062 × 10000 + 1048 = 20621048.
    /// </summary>
    public const int CmdKey = 20621048;
    public C2062_GC_GANG_WAR_GET_HIS_GANG_RANK()
    { }
    //返回码
    public short status { get; set;}
    //帮会信息列表
    public listGangWarGangRank[] gangWarGangRankList { get; set; }

    /// <summary>
    /// Identical parsing to the 1016 response: status, a short count, then listGangWarGangRank
    /// records. Only the command id differs.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		status = rnp.ReadShort();   // 返回码
		int cGangWarGangRankList = rnp.ReadShort();            // 帮会信息列表
		gangWarGangRankList = new listGangWarGangRank[cGangWarGangRankList];
		for (int i0 = 0; i0 < cGangWarGangRankList; ++i0)
		{
			gangWarGangRankList[i0] = new listGangWarGangRank();
			gangWarGangRankList[i0].Read(rnp);            // 帮会信息列表
		}
	}

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1048));

		wnp.Write(status);   // 返回码

		int cGangWarGangRankList= null == gangWarGangRankList ? 0 : gangWarGangRankList.Length;
		wnp.Write((short)cGangWarGangRankList);       // 帮会信息列表
		for(int i=0; i<cGangWarGangRankList; ++i)
		{
			gangWarGangRankList[i].Write(wnp);            // 帮会信息列表
		}
	}

}

// 公会对战_获取上界公会成员排行_1049
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_CG_GANG_WAR_GET_HIS_PLAYER_RANK_1049 : ProtocolBase
{
    /// <summary>
    /// Header-only request with id 1049. Its response, id 1050, reuses the player-rank layout.
    /// </summary>
    public C2062_CG_GANG_WAR_GET_HIS_PLAYER_RANK_1049()
    { }

    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId
    }

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1049));
    }

}

// 公会对战_获取上界公会成员排行消息_1050
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK : ProtocolBase
{
    /// <summary>
    /// 2062 × 10000 + 1050 = 20621050.
    /// </summary>
    public const int CmdKey = 20621050;
    public C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK()
    { }
    //返回码
    public short status { get; set;}
    //个人信息列表
    public listGangWarPlayerRank[] gangWarPlayerRankList { get; set; }

    /// <summary>
    /// Same parsing as the 1014 response: status, a short count, then listGangWarPlayerRank
    /// records.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		status = rnp.ReadShort();   // 返回码
		int cGangWarPlayerRankList = rnp.ReadShort();            // 个人信息列表
		gangWarPlayerRankList = new listGangWarPlayerRank[cGangWarPlayerRankList];
		for (int i0 = 0; i0 < cGangWarPlayerRankList; ++i0)
		{
			gangWarPlayerRankList[i0] = new listGangWarPlayerRank();
			gangWarPlayerRankList[i0].Read(rnp);            // 个人信息列表
		}
	}

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1050));

		wnp.Write(status);   // 返回码

		int cGangWarPlayerRankList= null == gangWarPlayerRankList ? 0 : gangWarPlayerRankList.Length;
		wnp.Write((short)cGangWarPlayerRankList);       // 个人信息列表
		for(int i=0; i<cGangWarPlayerRankList; ++i)
		{
			gangWarPlayerRankList[i].Write(wnp);            // 个人信息
		}
	}

}

// 公会对战_统帅命令发送_1051
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_CG_GANG_WAR_LEADER_COMMAND_1051 : ProtocolBase
{
    /// <summary>
    /// The only request in this set that carries data: two ints, command and point, after the
    /// header. Unlike the responses, it has no status field.
    /// </summary>
    public C2062_CG_GANG_WAR_LEADER_COMMAND_1051()
    { }
    //0攻击 1防守
    public int command { get; set;}
    //点数
    public int point { get; set;}

    /// <summary>
    /// After the header, Read goes straight to command and point. A packet that began with a status
    /// would be misread here.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId
		command = rnp.ReadInt();        //0攻击 1防守
		point = rnp.ReadInt();        //点数
	}

    /// <summary>
    /// Writes the header with id 1051, then command and point in the order Read expects.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1051));
		wnp.Write(command);        //0攻击 1防守
		wnp.Write(point);        //点数
	}

}

// 公会对战_统帅命令返回_1052
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_GANG_WAR_LEADER_COMMAND : ProtocolBase
{
    /// <summary>
    /// 2062 × 10000 + 1052 = 20621052. The reply to 1051 carries only a status.
    /// </summary>
    public const int CmdKey = 20621052;
    public C2062_GC_GANG_WAR_LEADER_COMMAND()
    { }
    //返回码
    public short status { get; set;}

    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		status = rnp.ReadShort();   // 返回码
	}

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1052));

		wnp.Write(status);   // 返回码
	}

}

// 公会对战_统帅命令推送_1054
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_GANG_WAR_PUSH_LEADER_CMD : ProtocolBase
{
    /// <summary>
    /// 2062 × 10000 + 1054 = 20621054.
    /// </summary>
    public const int CmdKey = 20621054;
    public C2062_GC_GANG_WAR_PUSH_LEADER_CMD()
    { }
    //返回码
    public short status { get; set;}
    //0攻击 1防守
    public int command { get; set;}
    //点数
    public int point { get; set;}

    /// <summary>
    /// Carries the same command and point as the 1051 request, but preceded by a status. Because of
    /// that extra short, neither class can parse the other's packet.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		status = rnp.ReadShort();   // 返回码
		command = rnp.ReadInt();   // 0攻击 1防守
		point = rnp.ReadInt();   // 点数
	}

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1054));

		wnp.Write(status);   // 返回码
		wnp.Write(command);   // 0攻击 1防守
		wnp.Write(point);   // 点数
	}

}

// 公会对战_剩余拿下据点时间_1055
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_CG_GANG_WAR_END_TIME_1055 : ProtocolBase
{
    /// <summary>
    /// Header-only request with id 1055. The response, id 1056, returns two long values.
    /// </summary>
    public C2062_CG_GANG_WAR_END_TIME_1055()
    { }

    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId
    }

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1055));
    }

}

// 公会对战_剩余拿下据点时间_1056
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_GANG_WAR_END_TIME : ProtocolBase
{
    /// <summary>
    /// 2062 × 10000 + 1056 = 20621056.
    /// </summary>
    public const int CmdKey = 20621056;
    public C2062_GC_GANG_WAR_END_TIME()
    { }
    //返回码
    public short status { get; set;}
    //服务器当前时间微秒
    public long serverTime { get; set;}
    //剩余拿下据点微秒
    public long remainTime { get; set;}

    /// <summary>
    /// Reads status, then serverTime and remainTime as longs in that order. Since both are long,
    /// swapping them in one method would still parse but would exchange their meanings.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		status = rnp.ReadShort();   // 返回码
		serverTime = rnp.ReadLong();   // 服务器当前时间微秒
		remainTime = rnp.ReadLong();   // 剩余拿下据点微秒
	}

    /// <summary>
    /// Writes the same three fields in the same order as Read.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1056));

		wnp.Write(status);   // 返回码
		wnp.Write(serverTime);   // 服务器当前时间微秒
		wnp.Write(remainTime);   // 剩余拿下据点微秒
	}

}

// 公会对战_统帅通知信息_1058
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE : ProtocolBase
{
    /// <summary>
    /// 2062 × 10000 + 1058 = 20621058.
    /// </summary>
    public const int CmdKey = 20621058;
    public C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE()
    { }
    //返回码
    public short status { get; set;}
    //公会id
    public long gangId { get; set;}
    //据点id
    public int point { get; set;}

    /// <summary>
    /// Reads status as a short, gangId as a long and point as an int, in that order.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		status = rnp.ReadShort();   // 返回码
		gangId = rnp.ReadLong();   // 公会id
		point = rnp.ReadInt();   // 据点id
	}

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1058));

		wnp.Write(status);   // 返回码
		wnp.Write(gangId);   // 公会id
		wnp.Write(point);   // 据点id
	}

}

// 公会对战_固定剩余时间推送_1060
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_GANG_WAR_PUSH_POINT_ALERT : ProtocolBase
{
    /// <summary>
    /// 2062 × 10000 + 1060 = 20621060.
    /// </summary>
    public const int CmdKey = 20621060;
    public C2062_GC_GANG_WAR_PUSH_POINT_ALERT()
    { }
    //返回码
    public short status { get; set;}
    //时间 单位s
    public int point { get; set;}

    /// <summary>
    /// The property named point holds the value described in its comment as a time. It is read and
    /// written as an int after status.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		status = rnp.ReadShort();   // 返回码
		point = rnp.ReadInt();   // 时间 单位s
	}

    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1060));

		wnp.Write(status);   // 返回码
		wnp.Write(point);   // 时间 单位s
	}

}

// 公会对战_公会帮会战况排行推送_1062
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_GANG_WAR_PUSH_RANK : ProtocolBase
{
    /// <summary>
    /// 2062 × 10000 + 1062 = 20621062.
    /// </summary>
    public const int CmdKey = 20621062;
    public C2062_GC_GANG_WAR_PUSH_RANK()
    { }
    //返回码
    public short status { get; set;}
    //帮会战况排行列表
    public gangRankList[] gangRankList { get; set; }
    //个人战况排行列表
    public playerRankList[] playerRankList { get; set; }

    /// <summary>
    /// Reads two counted lists in order: gang ranks, then player ranks. The player count comes
    /// right after the last gang record.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		status = rnp.ReadShort();   // 返回码
		int cGangRankList = rnp.ReadShort();            // 帮会战况排行列表
		// The element types share the properties' names. The this. prefix makes clear that the
		// property is being assigned, while the name after new refers to the element type.
		this.gangRankList = new gangRankList[cGangRankList];
		for (int i0 = 0; i0 < cGangRankList; ++i0)
		{
			this.gangRankList[i0] = new gangRankList();
			this.gangRankList[i0].Read(rnp);            // 帮会战况排行列表
		}

		int cPlayerRankList = rnp.ReadShort();            // 个人战况排行列表
		this.playerRankList = new playerRankList[cPlayerRankList];
		for (int i0 = 0; i0 < cPlayerRankList; ++i0)
		{
			this.playerRankList[i0] = new playerRankList();
			this.playerRankList[i0].Read(rnp);            // 个人战况排行列表
		}
	}

    /// <summary>
    /// Writes both lists in the same order as Read. Either one may be null and is then sent as
    /// count 0.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1062));

		wnp.Write(status);   // 返回码

		int cGangRankList= null == this.gangRankList ? 0 : this.gangRankList.Length;
		wnp.Write((short)cGangRankList);       // 帮会战况排行列表
		for(int i=0; i<cGangRankList; ++i)
		{
			this.gangRankList[i].Write(wnp);            // 帮会战况排行列表
		}

		int cPlayerRankList= null == this.playerRankList ? 0 : this.playerRankList.Length;
		wnp.Write((short)cPlayerRankList);       // 个人战况排行列表
		for(int i=0; i<cPlayerRankList; ++i)
		{
			this.playerRankList[i].Write(wnp);            // 个人战况排行列表
		}
	}

}

// 公会对战_据点积分推送_1064
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2062_GC_GANG_WAR_PUSH_POINT_CHANGE : ProtocolBase
{
    /// <summary>
    /// 2062 × 10000 + 1064 = 20621064.
    /// </summary>
    public const int CmdKey = 20621064;
    public C2062_GC_GANG_WAR_PUSH_POINT_CHANGE()
    { }
    //返回码
    public short status { get; set;}
    //百分比
    public int point { get; set;}
    //公会名称; 当据点无积分时，返回空
    public string gangName { get; set;}
    //颜色id
    public int colorId { get; set;}

    /// <summary>
    /// Reads status, then point as an int, gangName as a string and colorId as an int. ReadString
    /// decides how much of the packet the name takes, so colorId is found only after the whole name
    /// has been consumed.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId

		status = rnp.ReadShort();   // 返回码
		point = rnp.ReadInt();   // 百分比
		gangName = rnp.ReadString();     // 公会名称; 当据点无积分时，返回空
		colorId = rnp.ReadInt();   // 颜色id
	}

    /// <summary>
    /// Writes the same four fields in the same order. The string must be written with the framing
    /// that ReadString expects on the other side.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2062));
        wnp.Write((short)(1064));

		wnp.Write(status);   // 返回码
		wnp.Write(point);   // 百分比
		wnp.Write(gangName);     // 公会名称; 当据点无积分时，返回空
		wnp.Write(colorId);   // 颜色id
	}

}

// 金蝉_主界面(CG)_6570
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClassAttribute]
public class C2034_CG_GOLDENTOUCH_MAIN_6570 : ProtocolBase
{
    /// <summary>
    /// Belongs to command set 2034, not 2062: the header written below starts with 2034. Like the
    /// other header-only requests, the id 6570 is the whole message.
    /// </summary>
    public C2034_CG_GOLDENTOUCH_MAIN_6570()
    { }

    /// <summary>
    /// Skips the two header shorts. As elsewhere, the values are not checked against 2034 and 6570.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();    // cmdSet
        rnp.ReadShort();    // cmdId
    }

    /// <summary>
    /// Writes set 2034 and id 6570 as shorts, with no payload after them.
    /// </summary>
    [DoNotToLuaAttribute]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)(2034));
        wnp.Write((short)(6570));
    }

}
