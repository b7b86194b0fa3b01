/*
 * Defines the records that are read from a ReadNetPacket and written to a WriteNetPacket. Each
 * class derives from ProtocolBase and overrides Read and Write to move its properties in one fixed
 * order, with no field names or tags in the stream. A record that holds a list writes a short
 * element count and then calls each element's own Write. Its Read rebuilds the array the same way,
 * so nested records such as listLaw, listRune and listEquip flatten into one sequential stream.
 * Within each class, Read and Write must stay exact mirrors in field order and type; otherwise
 * every later field is misaligned.
 */
using System.Reflection;
using UnityEngine;
using Net.Package;

/// <summary>
/// Carries a single int, so its encoded form is that one value with no length prefix.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listFriendGiveId : ProtocolBase
{
	public listFriendGiveId()
	{
	}

    public int id { get; set; }

	/// <summary>
	/// Consumes exactly the bytes that Write emits, leaving the stream positioned at whatever
	/// follows. Callers that read records back to back rely on this.
	/// </summary>
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		id = rnp.ReadInt();
	}

	/// <summary>
	/// Must match Read call for call. Because only values are sent, swapping two same-typed fields
	/// would still parse but would put each value in the other's property.
	/// </summary>
	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(id);
	}
}

/// <summary>
/// Three ints followed by a long. cdTime is declared long, so Write resolves to the long overload,
/// which pairs with the ReadLong in Read.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listFuben : ProtocolBase
{
	public listFuben()
	{
	}

    public int id { get; set; }

    public int leftCount { get; set; }

    public int maxCount { get; set; }

    public long cdTime { get; set; }

	/// <summary>
	/// Reads id, leftCount and maxCount in that order. Nothing checks that leftCount stays within
	/// maxCount; values are stored as they arrive.
	/// </summary>
	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		id = rnp.ReadInt();
		leftCount = rnp.ReadInt();
		maxCount = rnp.ReadInt();
		cdTime = rnp.ReadLong();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(id);
		wnp.Write(leftCount);
		wnp.Write(maxCount);
		wnp.Write(cdTime);
	}
}

/// <summary>
/// Mixes long, int, string, short and byte fields. Each Write overload is chosen by the property's
/// declared C# type, so a field's width on the wire follows its declaration.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listGang : ProtocolBase
{
	public listGang()
	{
	}

    public long gangId { get; set; }

    public int iconId { get; set; }

    public string gangName { get; set; }

    public int gangLevel { get; set; }

    public string leaderName { get; set; }

    public int leaderLevel { get; set; }

    /// <summary>
    /// gangNum and gangMaxNum are shorts to match ReadShort. Widening either one to int would
    /// change which Write overload runs and shift every field after it.
    /// </summary>
    public short gangNum { get; set; }

    public short gangMaxNum { get; set; }

    /// <summary>
    /// A raw byte, not a bool, so any of its 256 values passes through unchanged.
    /// </summary>
    public byte requestState { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		gangId = rnp.ReadLong();
		iconId = rnp.ReadInt();
		gangName = rnp.ReadString();
		gangLevel = rnp.ReadInt();
		leaderName = rnp.ReadString();
		leaderLevel = rnp.ReadInt();
		gangNum = rnp.ReadShort();
		gangMaxNum = rnp.ReadShort();
		requestState = rnp.ReadByte();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(gangId);
		wnp.Write(iconId);
		wnp.Write(gangName);
		wnp.Write(gangLevel);
		wnp.Write(leaderName);
		wnp.Write(leaderLevel);
		wnp.Write(gangNum);
		wnp.Write(gangMaxNum);
		wnp.Write(requestState);
	}
}

/// <summary>
/// Seven scalar fields followed by a counted list of listPlayerCity records, each of which encodes
/// itself.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listApply : ProtocolBase
{
	public listApply()
	{
	}

    public long playerId { get; set; }

    public string name { get; set; }

    public short level { get; set; }

    public int sword { get; set; }

    public int vipLevel { get; set; }

    public int iconId { get; set; }

    public int score { get; set; }

    public listPlayerCity[] playerCityList { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		playerId = rnp.ReadLong();
		name = rnp.ReadString();
		level = rnp.ReadShort();
		sword = rnp.ReadInt();
		vipLevel = rnp.ReadInt();
		iconId = rnp.ReadInt();
		score = rnp.ReadInt();
		// The list length arrives as a short and is widened to int. A count of 0 still allocates
		// an empty array, so playerCityList is never null after Read. A negative count makes the
		// array allocation throw an OverflowException.
		int count = rnp.ReadShort();
		playerCityList = new listPlayerCity[count];
		for (int i = 0; i < count; i++)
		{
			// Each element is created before its Read runs, because Read fills an existing
			// instance rather than returning a new one.
			playerCityList[i] = new listPlayerCity();
			playerCityList[i].Read(rnp);
		}
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(playerId);
		wnp.Write(name);
		wnp.Write(level);
		wnp.Write(sword);
		wnp.Write(vipLevel);
		wnp.Write(iconId);
		wnp.Write(score);
		// A null list is written as count 0 and reads back as an empty array, not null. Every
		// element present must be non-null, since each one's Write is called.
		int count = playerCityList == null ? 0 : playerCityList.Length;
		// The length is cast to short. For example, three cities write 3 followed by three cityId
		// ints, but a length above 32767 does not survive the cast.
		wnp.Write((short)count);
		for (int i = 0; i < count; i++)
		{
			playerCityList[i].Write(wnp);
		}
	}
}

/// <summary>
/// Element type of listApply.playerCityList. It writes one int, so that list costs a short count
/// plus one int per city.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listPlayerCity : ProtocolBase
{
	public listPlayerCity()
	{
	}

    public int cityId { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		cityId = rnp.ReadInt();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(cityId);
	}
}

/// <summary>
/// goodsId is declared short, so it pairs ReadShort with the short overload of Write.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class gangListGoods : ProtocolBase
{
	public gangListGoods()
	{
	}

    public short goodsId { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		goodsId = rnp.ReadShort();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(goodsId);
	}
}

/// <summary>
/// A long and an int followed by a counted list of mapTextParams, using the same
/// count-then-elements layout as listApply.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listLog : ProtocolBase
{
	public listLog()
	{
	}

    public long recordTime { get; set; }

    public int templateId { get; set; }

    public mapTextParams[] textParamsMap { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		recordTime = rnp.ReadLong();
		templateId = rnp.ReadInt();
		int count = rnp.ReadShort();
		textParamsMap = new mapTextParams[count];
		// The mapTextParams elements are read one after another from the same stream. Any mismatch
		// inside an element's own encoding misaligns both the remaining elements and whatever
		// follows this record.
		for (int i = 0; i < count; i++)
		{
			textParamsMap[i] = new mapTextParams();
			textParamsMap[i].Read(rnp);
		}
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(recordTime);
		wnp.Write(templateId);
		int count = textParamsMap == null ? 0 : textParamsMap.Length;
		wnp.Write((short)count);
		for (int i = 0; i < count; i++)
		{
			textParamsMap[i].Write(wnp);
		}
	}
}

/// <summary>
/// The widest flat record here: thirteen scalars followed by a counted list of listMemberCity.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listMember : ProtocolBase
{
	public listMember()
	{
	}

    public long playerId { get; set; }

    public int iconId { get; set; }

    /// <summary>
    /// Unlike the int level in several other records, this level is a short, so it uses ReadShort
    /// and the short overload of Write.
    /// </summary>
    public short level { get; set; }

    public string name { get; set; }

    public int sword { get; set; }

    public int totalCont { get; set; }

    /// <summary>
    /// job and isOnline are single bytes stored raw, with no range check applied.
    /// </summary>
    public byte job { get; set; }

    public byte isOnline { get; set; }

    public int outTime { get; set; }

    public int joinTime { get; set; }

    public int vipLevel { get; set; }

    public int leftCount { get; set; }

    public int score { get; set; }

    public listMemberCity[] memberCityList { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		playerId = rnp.ReadLong();
		iconId = rnp.ReadInt();
		level = rnp.ReadShort();
		name = rnp.ReadString();
		sword = rnp.ReadInt();
		totalCont = rnp.ReadInt();
		job = rnp.ReadByte();
		isOnline = rnp.ReadByte();
		outTime = rnp.ReadInt();
		joinTime = rnp.ReadInt();
		vipLevel = rnp.ReadInt();
		leftCount = rnp.ReadInt();
		score = rnp.ReadInt();
		// Uses the same layout as listApply: a short count, then each listMemberCity reads itself
		// into a freshly created instance.
		int count = rnp.ReadShort();
		memberCityList = new listMemberCity[count];
		for (int i = 0; i < count; i++)
		{
			memberCityList[i] = new listMemberCity();
			memberCityList[i].Read(rnp);
		}
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(playerId);
		wnp.Write(iconId);
		wnp.Write(level);
		wnp.Write(name);
		wnp.Write(sword);
		wnp.Write(totalCont);
		wnp.Write(job);
		wnp.Write(isOnline);
		wnp.Write(outTime);
		wnp.Write(joinTime);
		wnp.Write(vipLevel);
		wnp.Write(leftCount);
		wnp.Write(score);
		// A null memberCityList is written as count 0, so it reads back as an empty array.
		int count = memberCityList == null ? 0 : memberCityList.Length;
		wnp.Write((short)count);
		for (int i = 0; i < count; i++)
		{
			memberCityList[i].Write(wnp);
		}
	}
}

/// <summary>
/// Element type of listMember.memberCityList, holding one int.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listMemberCity : ProtocolBase
{
	public listMemberCity()
	{
	}

    public int cityId { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		cityId = rnp.ReadInt();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(cityId);
	}
}

/// <summary>
/// An int followed by a byte. isAccept keeps the raw byte rather than a bool.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listTask : ProtocolBase
{
	public listTask()
	{
	}

    public int taskId { get; set; }

    public byte isAccept { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		taskId = rnp.ReadInt();
		isAccept = rnp.ReadByte();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(taskId);
		wnp.Write(isAccept);
	}
}

/// <summary>
/// Seven ints in a fixed order. Because all of them share one type, reordering lines in only one
/// method would still compile and parse but would swap values between properties.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listMyMercenary : ProtocolBase
{
	public listMyMercenary()
	{
	}

    public int index { get; set; }

    public int cardId { get; set; }

    public int quality { get; set; }

    public int star { get; set; }

    public int grade { get; set; }

    public int holdTime { get; set; }

    public int rentGangCoin { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		index = rnp.ReadInt();
		cardId = rnp.ReadInt();
		quality = rnp.ReadInt();
		star = rnp.ReadInt();
		grade = rnp.ReadInt();
		holdTime = rnp.ReadInt();
		rentGangCoin = rnp.ReadInt();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(index);
		wnp.Write(cardId);
		wnp.Write(quality);
		wnp.Write(star);
		wnp.Write(grade);
		wnp.Write(holdTime);
		wnp.Write(rentGangCoin);
	}
}

/// <summary>
/// Five ints, then a string and a byte. playerName is the only variable-length field.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listGangMercenary : ProtocolBase
{
	public listGangMercenary()
	{
	}

    public int id { get; set; }

    public int cardId { get; set; }

    public int quality { get; set; }

    public int star { get; set; }

    public int grade { get; set; }

    public string playerName { get; set; }

    public byte isRent { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		id = rnp.ReadInt();
		cardId = rnp.ReadInt();
		quality = rnp.ReadInt();
		star = rnp.ReadInt();
		grade = rnp.ReadInt();
		playerName = rnp.ReadString();
		isRent = rnp.ReadByte();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(id);
		wnp.Write(cardId);
		wnp.Write(quality);
		wnp.Write(star);
		wnp.Write(grade);
		wnp.Write(playerName);
		wnp.Write(isRent);
	}
}

/// <summary>
/// gangName and leaderName are read back to back, so the order of the two strings matters as much
/// as the order of the fixed-width fields.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listGangWarApply : ProtocolBase
{
	public listGangWarApply()
	{
	}

    public long gangId { get; set; }

    public string gangName { get; set; }

    public string leaderName { get; set; }

    public int gangLevel { get; set; }

    public int iconId { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		gangId = rnp.ReadLong();
		gangName = rnp.ReadString();
		leaderName = rnp.ReadString();
		gangLevel = rnp.ReadInt();
		iconId = rnp.ReadInt();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(gangId);
		wnp.Write(gangName);
		wnp.Write(leaderName);
		wnp.Write(gangLevel);
		wnp.Write(iconId);
	}
}

/// <summary>
/// An int, a long, two shorts, a byte, a string and an int, in declaration order. The two counts
/// are shorts on the wire.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listGangWarPoint : ProtocolBase
{
	public listGangWarPoint()
	{
	}

    public int point { get; set; }

    public long gangId { get; set; }

    public short gangMemberCount { get; set; }

    public short enemyCount { get; set; }

    public byte state { get; set; }

    public string gangName { get; set; }

    public int colorId { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		point = rnp.ReadInt();
		gangId = rnp.ReadLong();
		gangMemberCount = rnp.ReadShort();
		enemyCount = rnp.ReadShort();
		state = rnp.ReadByte();
		gangName = rnp.ReadString();
		colorId = rnp.ReadInt();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(point);
		wnp.Write(gangId);
		wnp.Write(gangMemberCount);
		wnp.Write(enemyCount);
		wnp.Write(state);
		wnp.Write(gangName);
		wnp.Write(colorId);
	}
}

/// <summary>
/// Two strings are followed by five ints, and playerId leads as a long.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listGangWarPlayerRank : ProtocolBase
{
	public listGangWarPlayerRank()
	{
	}

    public long playerId { get; set; }

    public string playerName { get; set; }

    public string gangName { get; set; }

    public int gangIcon { get; set; }

    public int rank { get; set; }

    public int level { get; set; }

    public int score { get; set; }

    public int sword { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		playerId = rnp.ReadLong();
		playerName = rnp.ReadString();
		gangName = rnp.ReadString();
		gangIcon = rnp.ReadInt();
		rank = rnp.ReadInt();
		level = rnp.ReadInt();
		score = rnp.ReadInt();
		sword = rnp.ReadInt();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(playerId);
		wnp.Write(playerName);
		wnp.Write(gangName);
		wnp.Write(gangIcon);
		wnp.Write(rank);
		wnp.Write(level);
		wnp.Write(score);
		wnp.Write(sword);
	}
}

/// <summary>
/// gangIcon sits between the two strings, whereas listGang places iconId before gangName. Records
/// with similar fields therefore do not share a byte layout.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listGangWarGangRank : ProtocolBase
{
	public listGangWarGangRank()
	{
	}

    public long gangId { get; set; }

    public string gangName { get; set; }

    public int gangIcon { get; set; }

    public string leaderName { get; set; }

    public int rank { get; set; }

    public int gangLevel { get; set; }

    public int score { get; set; }

    public int pointCount { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		gangId = rnp.ReadLong();
		gangName = rnp.ReadString();
		gangIcon = rnp.ReadInt();
		leaderName = rnp.ReadString();
		rank = rnp.ReadInt();
		gangLevel = rnp.ReadInt();
		score = rnp.ReadInt();
		pointCount = rnp.ReadInt();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(gangId);
		wnp.Write(gangName);
		wnp.Write(gangIcon);
		wnp.Write(leaderName);
		wnp.Write(rank);
		wnp.Write(gangLevel);
		wnp.Write(score);
		wnp.Write(pointCount);
	}
}

/// <summary>
/// A long, an int, a string, a byte and two ints. state is stored as a raw byte.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class ListGangWarMember : ProtocolBase
{
	public ListGangWarMember()
	{
	}

    public long playerId { get; set; }

    public int iconId { get; set; }

    public string playerName { get; set; }

    public byte state { get; set; }

    public int level { get; set; }

    public int winCount { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		playerId = rnp.ReadLong();
		iconId = rnp.ReadInt();
		playerName = rnp.ReadString();
		state = rnp.ReadByte();
		level = rnp.ReadInt();
		winCount = rnp.ReadInt();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(playerId);
		wnp.Write(iconId);
		wnp.Write(playerName);
		wnp.Write(state);
		wnp.Write(level);
		wnp.Write(winCount);
	}
}

/// <summary>
/// A long, a string and an int.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listProgress : ProtocolBase
{
	public listProgress()
	{
	}

    public long gangId { get; set; }

    public string gangName { get; set; }

    public int progress { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		gangId = rnp.ReadLong();
		gangName = rnp.ReadString();
		progress = rnp.ReadInt();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(gangId);
		wnp.Write(gangName);
		wnp.Write(progress);
	}
}

/// <summary>
/// Has the same layout as playerRankList, a string followed by an int, so bytes written by either
/// class read correctly into the other.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class gangRankList : ProtocolBase
{
	public gangRankList()
	{
	}

    public string name { get; set; }

    public int score { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		name = rnp.ReadString();
		score = rnp.ReadInt();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(name);
		wnp.Write(score);
	}
}

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class playerRankList : ProtocolBase
{
	public playerRankList()
	{
	}

    public string name { get; set; }

    public int score { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		name = rnp.ReadString();
		score = rnp.ReadInt();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(name);
		wnp.Write(score);
	}
}

/// <summary>
/// The crit byte sits between two ints, so a change to its type would move diamond.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listGoldenTouch : ProtocolBase
{
	public listGoldenTouch()
	{
	}

    public int gold { get; set; }

    public byte crit { get; set; }

    public int diamond { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		gold = rnp.ReadInt();
		crit = rnp.ReadByte();
		diamond = rnp.ReadInt();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(gold);
		wnp.Write(crit);
		wnp.Write(diamond);
	}
}

/// <summary>
/// Six scalars followed by a counted list of listAttribute records.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listBackpack : ProtocolBase
{
	public listBackpack()
	{
	}

    public int itemId { get; set; }

    public int itemModelId { get; set; }

    public int numb { get; set; }

    public byte quality { get; set; }

    /// <summary>
    /// overTime is the only long after itemId and uses the ReadLong/long-overload pair.
    /// </summary>
    public long overTime { get; set; }

    public int sword { get; set; }

    public listAttribute[] attributeList { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		itemId = rnp.ReadInt();
		itemModelId = rnp.ReadInt();
		numb = rnp.ReadInt();
		quality = rnp.ReadByte();
		overTime = rnp.ReadLong();
		sword = rnp.ReadInt();
		// Count handling matches listApply: an empty array after Read, and a null list written as
		// 0.
		int count = rnp.ReadShort();
		attributeList = new listAttribute[count];
		for (int i = 0; i < count; i++)
		{
			attributeList[i] = new listAttribute();
			attributeList[i].Read(rnp);
		}
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(itemId);
		wnp.Write(itemModelId);
		wnp.Write(numb);
		wnp.Write(quality);
		wnp.Write(overTime);
		wnp.Write(sword);
		int count = attributeList == null ? 0 : attributeList.Length;
		wnp.Write((short)count);
		for (int i = 0; i < count; i++)
		{
			attributeList[i].Write(wnp);
		}
	}
}

/// <summary>
/// A byte tag followed by a float value. data pairs ReadFloat with the float overload of Write.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listAttribute : ProtocolBase
{
	public listAttribute()
	{
	}

    public byte type { get; set; }

    public float data { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		type = rnp.ReadByte();
		data = rnp.ReadFloat();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(type);
		wnp.Write(data);
	}
}

/// <summary>
/// Nested two levels deep: each listRune in runeList carries its own counted equipList. A single
/// listLaw.Read therefore walks the law, then each rune, then that rune's listEquip entries, in
/// depth-first order.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listLaw : ProtocolBase
{
	public listLaw()
	{
	}

    public int lawId { get; set; }

    public listRune[] runeList { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		lawId = rnp.ReadInt();
		int count = rnp.ReadShort();
		runeList = new listRune[count];
		for (int i = 0; i < count; i++)
		{
			runeList[i] = new listRune();
			runeList[i].Read(rnp);
		}
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(lawId);
		// A null runeList is written as count 0. Each rune then writes its own equip count inside
		// this record's bytes.
		int count = runeList == null ? 0 : runeList.Length;
		wnp.Write((short)count);
		for (int i = 0; i < count; i++)
		{
			runeList[i].Write(wnp);
		}
	}
}

/// <summary>
/// Element type of listLaw.runeList: a byte followed by a counted list of listEquip, each read by
/// its own Read.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listRune : ProtocolBase
{
	public listRune()
	{
	}

    public byte runeType { get; set; }

    public listEquip[] equipList { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		runeType = rnp.ReadByte();
		// Counts are kept per rune. For example, a law with two runes holding three and one equips
		// reads 2, then the first rune's type and 3 plus three equips, then the second rune's type
		// and 1 plus one equip.
		int count = rnp.ReadShort();
		equipList = new listEquip[count];
		for (int i = 0; i < count; i++)
		{
			equipList[i] = new listEquip();
			equipList[i].Read(rnp);
		}
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(runeType);
		int count = equipList == null ? 0 : equipList.Length;
		wnp.Write((short)count);
		for (int i = 0; i < count; i++)
		{
			equipList[i].Write(wnp);
		}
	}
}

/// <summary>
/// Holds one int.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listStone : ProtocolBase
{
	public listStone()
	{
	}

    public int modelId { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		modelId = rnp.ReadInt();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(modelId);
	}
}

/// <summary>
/// Four ints, a byte and two longs, followed by a counted list of listGeneralId.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listQuarts : ProtocolBase
{
	public listQuarts()
	{
	}

    public int quartsId { get; set; }

    public int currGold { get; set; }

    public int level { get; set; }

    public int turnoutAddition { get; set; }

    public byte upgradeState { get; set; }

    public long lastUpgradeTime { get; set; }

    public long lastModifyTime { get; set; }

    public listGeneralId[] generalIdList { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		quartsId = rnp.ReadInt();
		currGold = rnp.ReadInt();
		level = rnp.ReadInt();
		turnoutAddition = rnp.ReadInt();
		// upgradeState is a raw byte, followed by two longs in this fixed order.
		upgradeState = rnp.ReadByte();
		lastUpgradeTime = rnp.ReadLong();
		lastModifyTime = rnp.ReadLong();
		// The count is read as a short. generalIdList is an empty array, not null, when the count
		// is 0.
		int count = rnp.ReadShort();
		generalIdList = new listGeneralId[count];
		for (int i = 0; i < count; i++)
		{
			generalIdList[i] = new listGeneralId();
			generalIdList[i].Read(rnp);
		}
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(quartsId);
		wnp.Write(currGold);
		wnp.Write(level);
		wnp.Write(turnoutAddition);
		wnp.Write(upgradeState);
		wnp.Write(lastUpgradeTime);
		wnp.Write(lastModifyTime);
		int count = generalIdList == null ? 0 : generalIdList.Length;
		wnp.Write((short)count);
		for (int i = 0; i < count; i++)
		{
			generalIdList[i].Write(wnp);
		}
	}
}

/// <summary>
/// Element type of listQuarts.generalIdList, holding one int.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listGeneralId : ProtocolBase
{
	public listGeneralId()
	{
	}

    public int generalId { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		generalId = rnp.ReadInt();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(generalId);
	}
}

/// <summary>
/// Two ints. coordsId precedes corpsId, and because both are ints, only these two methods hold that
/// order.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listCorps : ProtocolBase
{
	public listCorps()
	{
	}

    public int coordsId { get; set; }

    public int corpsId { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		coordsId = rnp.ReadInt();
		corpsId = rnp.ReadInt();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(coordsId);
		wnp.Write(corpsId);
	}
}

/// <summary>
/// A long followed by two ints.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listCorpsAward : ProtocolBase
{
	public listCorpsAward()
	{
	}

    public long awardId { get; set; }

    public int awardType { get; set; }

    public int num { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		awardId = rnp.ReadLong();
		awardType = rnp.ReadInt();
		num = rnp.ReadInt();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(awardId);
		wnp.Write(awardType);
		wnp.Write(num);
	}
}

/// <summary>
/// An int and a byte, followed by a counted list of listMissionProgress.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listMission : ProtocolBase
{
	public listMission()
	{
	}

    public int missionId { get; set; }

    public byte missionState { get; set; }

    public listMissionProgress[] missionProgressList { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		missionId = rnp.ReadInt();
		missionState = rnp.ReadByte();
		int count = rnp.ReadShort();
		missionProgressList = new listMissionProgress[count];
		for (int i = 0; i < count; i++)
		{
			missionProgressList[i] = new listMissionProgress();
			missionProgressList[i].Read(rnp);
		}
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(missionId);
		wnp.Write(missionState);
		// A null missionProgressList is written as count 0, and elements must be non-null for
		// their Write calls.
		int count = missionProgressList == null ? 0 : missionProgressList.Length;
		wnp.Write((short)count);
		for (int i = 0; i < count; i++)
		{
			missionProgressList[i].Write(wnp);
		}
	}
}

/// <summary>
/// A pair of ints. Nothing here ties curProgress to maxProgress; values are stored as they arrive.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listMissionProgress : ProtocolBase
{
	public listMissionProgress()
	{
	}

    public int curProgress { get; set; }

    public int maxProgress { get; set; }

	[DoNotToLua()]
	public override void Read(ReadNetPacket rnp)
	{
		curProgress = rnp.ReadInt();
		maxProgress = rnp.ReadInt();
	}

	[DoNotToLua()]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(curProgress);
		wnp.Write(maxProgress);
	}
}
