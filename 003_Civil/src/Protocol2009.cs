/*
 * Each class converts one message of group 2009 to and from a binary packet. Write emits 2009,
 * then the sub code, then the properties in order, and Read skips the two header shorts and reads
 * the properties back in the same order. Where CmdKey is present it equals 2009 * 10000 + sub code
 * (for example 20096077 for sub code 6077), and those classes begin their payload with a short
 * status. Classes without CmdKey carry either nothing after the header or a single Int64 playerId.
 * Player ids are always read with ReadLong.
 */
using System;
using System.Reflection;
using Net.Package;
/// <summary>
/// Header-only message with sub code 6076: Read and Write touch nothing beyond the two header
/// shorts.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2009_CG_FRIEND_6076 : ProtocolBase
{
	[DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2009);
		wnp.Write((short)6076);
	}
}
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2009_GC_FRIEND : ProtocolBase
{
    /// <summary>
    /// 20096077 = 2009 * 10000 + 6077, matching the two shorts that Write sends.
    /// </summary>
    public const int CmdKey = 20096077;
	public short status { get; set; }
	public Int32 leftGiveCount { get; set; }
	public listFriend[] friendList { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		// leftGiveCount is an int placed before the list count, so the count is found only after
		// these four bytes of int have been read.
		this.leftGiveCount = rnp.ReadInt();
		// The friendList count is a short. A zero count gives an empty array, never null.
		int len = rnp.ReadShort();
		this.friendList = new listFriend[len];
		for (int i = 0; i < len; i++)
		{
			this.friendList[i] = new listFriend();
			// Each listFriend reads its own fields from the shared reader, so the next entry
			// starts where this one ends.
			this.friendList[i].Read(rnp);
		}
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2009);
		wnp.Write((short)6077);
		wnp.Write(this.status);
		wnp.Write(this.leftGiveCount);
		// A null friendList is sent as count 0. Each present entry must be non-null, because its
		// Write is called directly, and the count must stay within 0..32767.
		int len = (this.friendList == null) ? 0 : this.friendList.Length;
		wnp.Write((short)len);
		for (int i = 0; i < len; i++)
		{
			this.friendList[i].Write(wnp);
		}
	}
}
/// <summary>
/// Header-only message with sub code 6078 and no payload.
/// </summary>
[CustomLuaClassAttribute]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2009_CG_FRIEND_RECOMMEND_6078 : ProtocolBase
{
	[DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2009);
		wnp.Write((short)6078);
	}
}
/// <summary>
/// status, then a counted listRecommendFriend array, laid out like friendList in C2009_GC_FRIEND
/// but without leftGiveCount.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2009_GC_FRIEND_RECOMMEND : ProtocolBase
{
    public const int CmdKey = 20096079;
	public short status { get; set; }
	public listRecommendFriend[] recommendFriendList { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		int len = rnp.ReadShort();
		this.recommendFriendList = new listRecommendFriend[len];
		for (int i = 0; i < len; i++)
		{
			this.recommendFriendList[i] = new listRecommendFriend();
			this.recommendFriendList[i].Read(rnp);
		}
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2009);
		wnp.Write((short)6079);
		wnp.Write(this.status);
		// A null list is written as count 0, so the reading side always gets an array.
		int len = (this.recommendFriendList == null) ? 0 : this.recommendFriendList.Length;
		wnp.Write((short)len);
		for (int i = 0; i < len; i++)
		{
			this.recommendFriendList[i].Write(wnp);
		}
	}
}
/// <summary>
/// status, then an Int64 playerId. C2009_GC_FRIEND_LINE_DOWN has the same layout and differs only
/// in sub code (6082 here, 6083 there), so the header is the only thing that tells them apart.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2009_GC_FRIEND_LINE_ON : ProtocolBase
{
    public const int CmdKey = 20096082;
	public short status { get; set; }
	public Int64 playerId { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		// playerId is 64-bit and read with ReadLong, to match the Int64 property that Write sends.
		this.playerId = rnp.ReadLong();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2009);
		wnp.Write((short)6082);
		wnp.Write(this.status);
		wnp.Write(this.playerId);
	}
}
[CustomLuaClassAttribute]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2009_GC_FRIEND_LINE_DOWN : ProtocolBase
{
    public const int CmdKey = 20096083;
	public short status { get; set; }
	public Int64 playerId { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.playerId = rnp.ReadLong();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2009);
		wnp.Write((short)6083);
		wnp.Write(this.status);
		wnp.Write(this.playerId);
	}
}
/// <summary>
/// Carries only the Int64 playerId after the header, with no status and no CmdKey.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2009_CG_FRIEND_ADD_6084 : ProtocolBase
{
	public Int64 playerId { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.playerId = rnp.ReadLong();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2009);
		wnp.Write((short)6084);
		wnp.Write(this.playerId);
	}
}
/// <summary>
/// Same layout as the online and offline messages, status plus playerId, under sub code 6085.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2009_GC_FRIEND_ADD : ProtocolBase
{
    public const int CmdKey = 20096085;
	public short status { get; set; }
	public Int64 playerId { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.playerId = rnp.ReadLong();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2009);
		wnp.Write((short)6085);
		wnp.Write(this.status);
		wnp.Write(this.playerId);
	}
}
/// <summary>
/// The string playerName sits between playerId and the int icon, so icon and createTime can be
/// found only after ReadString has consumed the name.
/// </summary>
[CustomLuaClassAttribute]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2009_GC_FRIEND_ADD_PUSH : ProtocolBase
{
    public const int CmdKey = 20096086;
	public short status { get; set; }
	public Int64 playerId { get; set; }
	public string playerName { get; set; }
	public Int32 icon { get; set; }
	public Int64 createTime { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.playerId = rnp.ReadLong();
		this.playerName = rnp.ReadString();
		this.icon = rnp.ReadInt();
		// createTime is an Int64 and is read with ReadLong, just like playerId.
		this.createTime = rnp.ReadLong();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2009);
		wnp.Write((short)6086);
		wnp.Write(this.status);
		wnp.Write(this.playerId);
		wnp.Write(this.playerName);
		wnp.Write(this.icon);
		wnp.Write(this.createTime);
	}
}
/// <summary>
/// Same body as C2009_CG_FRIEND_ADD_6084, a single playerId, under sub code 6087.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2009_CG_FRIEND_ADD_AGREE_6087 : ProtocolBase
{
	public Int64 playerId { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.playerId = rnp.ReadLong();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2009);
		wnp.Write((short)6087);
		wnp.Write(this.playerId);
	}
}
/// <summary>
/// The widest record in this file: after status and playerId come the name string, an int rankId,
/// two bytes, an int icon and two more bytes.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2009_GC_FRIEND_ADD_AGREE : ProtocolBase
{
    public const int CmdKey = 20096088;
	public short status { get; set; }
	public Int64 playerId { get; set; }
	public string playerName { get; set; }
	public Int32 rankId { get; set; }
	public byte level { get; set; }
	public byte vipLevel { get; set; }
	public Int32 icon { get; set; }
	public byte onLineType { get; set; }
	public byte isGive { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.playerId = rnp.ReadLong();
		this.playerName = rnp.ReadString();
		this.rankId = rnp.ReadInt();
		// level and vipLevel are read with ReadByte. Changing either property to int would still
		// compile, but Write would then send an int while Read still reads one byte.
		this.level = rnp.ReadByte();
		this.vipLevel = rnp.ReadByte();
		this.icon = rnp.ReadInt();
		// onLineType and isGive are also single bytes, and they close the record.
		this.onLineType = rnp.ReadByte();
		this.isGive = rnp.ReadByte();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2009);
		wnp.Write((short)6088);
		wnp.Write(this.status);
		wnp.Write(this.playerId);
		wnp.Write(this.playerName);
		wnp.Write(this.rankId);
		wnp.Write(this.level);
		wnp.Write(this.vipLevel);
		wnp.Write(this.icon);
		wnp.Write(this.onLineType);
		wnp.Write(this.isGive);
	}
}
/// <summary>
/// Carries only playerId, under sub code 6089, with no status.
/// </summary>
[CustomLuaClassAttribute]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2009_CG_FRIEND_ADD_REFUSE_6089 : ProtocolBase
{
	public Int64 playerId { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.playerId = rnp.ReadLong();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2009);
		wnp.Write((short)6089);
		wnp.Write(this.playerId);
	}
}
/// <summary>
/// status plus playerId under sub code 6090, the same layout as C2009_GC_FRIEND_ADD.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2009_GC_FRIEND_ADD_REFUSE : ProtocolBase
{
    public const int CmdKey = 20096090;
	public short status { get; set; }
	public Int64 playerId { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.playerId = rnp.ReadLong();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2009);
		wnp.Write((short)6090);
		wnp.Write(this.status);
		wnp.Write(this.playerId);
	}
}
/// <summary>
/// status, playerId, then playerName as the last field, so the string's length does not affect
/// where any other field lies.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2009_GC_FRIEND_ADD_REFUSE_PUSH : ProtocolBase
{
    public const int CmdKey = 20096091;
	public short status { get; set; }
	public Int64 playerId { get; set; }
	public string playerName { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.playerId = rnp.ReadLong();
		this.playerName = rnp.ReadString();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2009);
		wnp.Write((short)6091);
		wnp.Write(this.status);
		wnp.Write(this.playerId);
		wnp.Write(this.playerName);
	}
}
/// <summary>
/// Header-only message with sub code 6092 and no payload.
/// </summary>
[CustomLuaClassAttribute]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2009_CG_FRIEND_ADD_LIST_6092 : ProtocolBase
{
	[DoNotToLuaAttribute]
    public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2009);
		wnp.Write((short)6092);
	}
}
