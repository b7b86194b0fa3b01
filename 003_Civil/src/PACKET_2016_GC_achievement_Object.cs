/*
 * Defines the 2016 message group's messages and a set of headerless list records. Each type pairs
 * a Read that pulls fields from a ReadNetPacket with a Write that emits the same fields in the
 * same order to a WriteNetPacket. Top-level messages begin with two shorts, 2016 and the message
 * number, which Read consumes and drops. The list records carry no such header, so their bytes
 * start directly with their fields. Arrays go on the wire as a short count followed by each
 * element's own Read or Write, so a parent and its elements must stay in step field by field.
 */
using System;
using k = System.Byte;
using Net.Package;
using System.Reflection;
using LuaInterface;


/// <summary>
/// Headerless record with a long then a byte, read and written in that order. Changing the order on
/// one side only would misalign every field that follows it in the stream.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class listCorpsTech : ProtocolBase
{ 
	public listCorpsTech ()
	{

	}

	public long corpsTechId { get; set; }
	public Byte stat { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		corpsTechId = rnp.ReadLong();
		stat = rnp.ReadByte();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(corpsTechId);
		wnp.Write(stat);
	}
}

/// <summary>
/// Headerless record with a single int, so its encoded body is just that int, with no header shorts
/// in front.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listVipGoods : ProtocolBase
{ 
	public listVipGoods ()
	{

	}

	public int vipLevel { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		vipLevel = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(vipLevel);
	}
}

/// <summary>
/// Wire order is int, byte, int. The one-byte state sits between the two ints, so its width decides
/// where vipShopModelId starts.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class listShop : ProtocolBase
{ 
	public listShop ()
	{

	}

	public int index { get; set; }
	public Byte state { get; set; }
	public int vipShopModelId { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		index = rnp.ReadInt();
		state = rnp.ReadByte();
		vipShopModelId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(index);
		wnp.Write(state);
		wnp.Write(vipShopModelId);
	}
}

/// <summary>
/// All fixed-size fields come first and the variable-length textParamsMap list comes last, so every
/// scalar sits at a fixed position before the count.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class listWarGodLog : ProtocolBase
{ 
	public listWarGodLog ()
	{

	}

	public int id { get; set; }
	public long logTime { get; set; }
	public long playerId { get; set; }
	public long logEndTime { get; set; }
	public int logType { get; set; }
	public mapTextParams[] textParamsMap { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		id = rnp.ReadInt();
		logTime = rnp.ReadLong();
		playerId = rnp.ReadLong();
		logEndTime = rnp.ReadLong();
		logType = rnp.ReadInt();
		// The short count is read just before the elements. A count of 0 yields an empty array
		// rather than null, so textParamsMap is non-null after Read.
		short iLen0 = rnp.ReadShort();textParamsMap = new mapTextParams[iLen0];
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			// Each element is constructed and then fills itself from the same stream. That leaves
			// the reader positioned after it, ready for the next element.
			textParamsMap[i0] = new mapTextParams();
			textParamsMap[i0].Read( rnp );
		}
		
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(id);
		wnp.Write(logTime);
		wnp.Write(playerId);
		wnp.Write(logEndTime);
		wnp.Write(logType);
		// A null array is written as count 0, which Read turns back into an empty array. The
		// length is cast to short, so it must fit in a short for the count to match the number of
		// elements the loop writes.
		short iLen0 = (short)(textParamsMap == null ? 0:textParamsMap.Length);
		wnp.Write(iLen0);
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			textParamsMap[i0].Write( wnp );
		}
		

	}
}

/// <summary>
/// Three ints in the order isGet, cardId, star. isGet travels as a full int, not as a byte.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listWarGodCard : ProtocolBase
{ 
	public listWarGodCard ()
	{

	}

	public int isGet { get; set; }
	public int cardId { get; set; }
	public int star { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		isGet = rnp.ReadInt();
		cardId = rnp.ReadInt();
		star = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(isGet);
		wnp.Write(cardId);
		wnp.Write(star);
	}
}

/// <summary>
/// Five ints, two longs and one more int, followed by textParamsMap. The list uses the same
/// count-then-elements layout and null-to-zero rule as listWarGodLog.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listWarGodDungeon : ProtocolBase
{ 
	public listWarGodDungeon ()
	{

	}

	public int dungeonId { get; set; }
	public int star { get; set; }
	public int leftCount { get; set; }
	public int buyCount { get; set; }
	public int boxCount { get; set; }
	public long seekHelpEndTime { get; set; }
	public long seekHelpResponeTime { get; set; }
	public int logType { get; set; }
	public mapTextParams[] textParamsMap { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		dungeonId = rnp.ReadInt();
		star = rnp.ReadInt();
		leftCount = rnp.ReadInt();
		buyCount = rnp.ReadInt();
		boxCount = rnp.ReadInt();
		seekHelpEndTime = rnp.ReadLong();
		seekHelpResponeTime = rnp.ReadLong();
		logType = rnp.ReadInt();
		short iLen0 = rnp.ReadShort();textParamsMap = new mapTextParams[iLen0];
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			textParamsMap[i0] = new mapTextParams();
			textParamsMap[i0].Read( rnp );
		}
		
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write(dungeonId);
		wnp.Write(star);
		wnp.Write(leftCount);
		wnp.Write(buyCount);
		wnp.Write(boxCount);
		wnp.Write(seekHelpEndTime);
		wnp.Write(seekHelpResponeTime);
		wnp.Write(logType);
		short iLen0 = (short)(textParamsMap == null ? 0:textParamsMap.Length);
		wnp.Write(iLen0);
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			textParamsMap[i0].Write( wnp );
		}
		

	}
}

/// <summary>
/// Header-only message: Write emits just 2016 and 6801, and Read consumes those two shorts without
/// checking them.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2016_CG_ACHIEVEMENT_6801 : ProtocolBase
{ 
	public C2016_CG_ACHIEVEMENT_6801 ()
	{

	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		// The two header shorts are read into locals and discarded, only to move the stream past
		// them. Nothing compares them with the expected numbers.
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();

	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2016);
		wnp.Write((short)6801);

	}
}

[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2016_GC_ACHIEVEMENT : ProtocolBase
{ 
	public C2016_GC_ACHIEVEMENT ()
	{

	}

	/// <summary>
	/// CmdKey is the two header numbers joined as decimal digits: 2016 followed by 6802 gives
	/// 20166802, the same pair Write emits.
	/// </summary>
	public const int CmdKey = 20166802;

	public short status { get; set; }
	public listRank[] rankList { get; set; }
	public listAchieve[] achieveList { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		// status comes right after the header. The two lists then follow back to back, each with
		// its own short count.
		status = rnp.ReadShort();
		short iLen0 = rnp.ReadShort();rankList = new listRank[iLen0];
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			rankList[i0] = new listRank();
			rankList[i0].Read( rnp );
		}
		
		// The second count is read only after every rank element has consumed its bytes.
		// listRank's Read must therefore consume exactly what its Write produced, or this count is
		// taken from the wrong bytes.
		short iLen1 = rnp.ReadShort();achieveList = new listAchieve[iLen1];
		for( int i1 = 0; i1 < iLen1; i1++ )
		{
			achieveList[i1] = new listAchieve();
			achieveList[i1].Read( rnp );
		}
		

	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2016);
		wnp.Write((short)6802);
		wnp.Write(status);
		short iLen0 = (short)(rankList == null ? 0:rankList.Length);
		wnp.Write(iLen0);
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			rankList[i0].Write( wnp );
		}
		
		short iLen1 = (short)(achieveList == null ? 0:achieveList.Length);
		wnp.Write(iLen1);
		for( int i1 = 0; i1 < iLen1; i1++ )
		{
			achieveList[i1].Write( wnp );
		}
		

	}
}

/// <summary>
/// Request carrying two ints after the 2016/6803 header, with positionId first and achieveModelId
/// second.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2016_CG_REPLACE_ACHIEVEMENT_6803 : ProtocolBase
{ 
	public C2016_CG_REPLACE_ACHIEVEMENT_6803 ()
	{

	}

	public int positionId { get; set; }
	public int achieveModelId { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		positionId = rnp.ReadInt();
		achieveModelId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2016);
		wnp.Write((short)6803);
		wnp.Write(positionId);
		wnp.Write(achieveModelId);
	}
}

/// <summary>
/// Reply 6804 carries status and the rank list only, laid out like the rankList part of reply 6802.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2016_GC_REPLACE_ACHIEVEMENT : ProtocolBase
{ 
	public C2016_GC_REPLACE_ACHIEVEMENT ()
	{

	}

	public const int CmdKey = 20166804;

	public short status { get; set; }
	public listRank[] rankList { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		status = rnp.ReadShort();
		short iLen0 = rnp.ReadShort();rankList = new listRank[iLen0];
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			rankList[i0] = new listRank();
			rankList[i0].Read( rnp );
		}
		

	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2016);
		wnp.Write((short)6804);
		wnp.Write(status);
		short iLen0 = (short)(rankList == null ? 0:rankList.Length);
		wnp.Write(iLen0);
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			rankList[i0].Write( wnp );
		}
		

	}
}

/// <summary>
/// Reply 6805 carries status and the achieve list only, laid out like the achieveList part of reply
/// 6802.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2016_GC_UPDATE_ACHIEVEMENT : ProtocolBase
{ 
	public C2016_GC_UPDATE_ACHIEVEMENT ()
	{

	}

	public const int CmdKey = 20166805;

	public short status { get; set; }
	public listAchieve[] achieveList { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		status = rnp.ReadShort();
		short iLen0 = rnp.ReadShort();achieveList = new listAchieve[iLen0];
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			achieveList[i0] = new listAchieve();
			achieveList[i0].Read( rnp );
		}
		

	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2016);
		wnp.Write((short)6805);
		wnp.Write(status);
		short iLen0 = (short)(achieveList == null ? 0:achieveList.Length);
		wnp.Write(iLen0);
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			achieveList[i0].Write( wnp );
		}
		

	}
}

/// <summary>
/// Request 6806 sends a single int after the header.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2016_CG_ACHIEVEMENT_NEW_6806 : ProtocolBase
{ 
	public C2016_CG_ACHIEVEMENT_NEW_6806 ()
	{

	}

	public int achieveModelId { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		achieveModelId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2016);
		wnp.Write((short)6806);
		wnp.Write(achieveModelId);
	}
}

[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2016_GC_ACHIEVEMENT_NEW : ProtocolBase
{ 
	public C2016_GC_ACHIEVEMENT_NEW ()
	{

	}

	/// <summary>
	/// 20166807 joins 2016 and 6807 in the same way as the other reply keys. The body is a status
	/// short followed by one int.
	/// </summary>
	public const int CmdKey = 20166807;

	public short status { get; set; }
	public int achieveModelId { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		status = rnp.ReadShort();
		achieveModelId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2016);
		wnp.Write((short)6807);
		wnp.Write(status);
		wnp.Write(achieveModelId);
	}
}
