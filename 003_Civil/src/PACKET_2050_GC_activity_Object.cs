/*
 * Defines the request and reply messages of the 2050 group. Each message is written as the shorts
 * 2050 and a message number, followed by its own fields. Requests use odd message numbers, which
 * appear in their class names, and replies use even numbers exposed as CmdKey, formed by joining
 * 2050 and that number as digits. Read consumes and drops the two header shorts, then reads fields
 * in exactly the order Write emits them. List fields use a short count followed by each element's
 * own Read or Write, and a null list is sent as count 0.
 */
using System;
using k = System.Byte;
using Net.Package;
using System.Reflection;
using LuaInterface;


/// <summary>
/// Request 1001 carries one int, functionType, after the header.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2050_CG_GET_OPEN_ACTIVITYS_1001 : ProtocolBase
{ 
	public C2050_CG_GET_OPEN_ACTIVITYS_1001 ()
	{

	}

	public int functionType { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		// The header shorts are consumed and discarded. No check is made that they equal 2050 and
		// 1001.
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		functionType = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1001);
		wnp.Write(functionType);
	}
}

/// <summary>
/// Reply 1002 echoes functionType after status, then sends the activity list. The int must be read
/// before the count, or the count would be taken from the int's bytes.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2050_GC_GET_OPEN_ACTIVITYS : ProtocolBase
{ 
	public C2050_GC_GET_OPEN_ACTIVITYS ()
	{

	}

	/// <summary>
	/// 20501002 is 2050 followed by 1002, the same pair Write emits.
	/// </summary>
	public const int CmdKey = 20501002;

	public short status { get; set; }
	public int functionType { get; set; }
	public listActivitys[] activityList { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		status = rnp.ReadShort();
		functionType = rnp.ReadInt();
		// A count of 0 yields an empty array, so activityList is non-null after Read even when the
		// reply lists nothing.
		short iLen0 = rnp.ReadShort();activityList = new listActivitys[iLen0];
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			activityList[i0] = new listActivitys();
			activityList[i0].Read( rnp );
		}
		

	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1002);
		wnp.Write(status);
		wnp.Write(functionType);
		// A null list becomes count 0. The length is cast to short, so it must fit in a short to
		// match the number of elements the loop writes.
		short iLen0 = (short)(activityList == null ? 0:activityList.Length);
		wnp.Write(iLen0);
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			activityList[i0].Write( wnp );
		}
		

	}
}

/// <summary>
/// Request 1003 carries one int, activityId, after the header.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2050_CG_ACTIVITY_IS_OPEN_1003 : ProtocolBase
{ 
	public C2050_CG_ACTIVITY_IS_OPEN_1003 ()
	{

	}

	public int activityId { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		activityId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1003);
		wnp.Write(activityId);
	}
}

/// <summary>
/// Reply 1004 sends status, activityId, then state as a single byte. state takes one byte on the
/// wire, unlike the int before it.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_ACTIVITY_IS_OPEN : ProtocolBase
{ 
	public C2050_GC_ACTIVITY_IS_OPEN ()
	{

	}

	public const int CmdKey = 20501004;

	public short status { get; set; }
	public int activityId { get; set; }
	public Byte state { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		status = rnp.ReadShort();
		activityId = rnp.ReadInt();
		state = rnp.ReadByte();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1004);
		wnp.Write(status);
		wnp.Write(activityId);
		wnp.Write(state);
	}
}

/// <summary>
/// Request 1005 carries one int, activityId, after the header.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_CG_GET_ACTIVITY_INFO_1005 : ProtocolBase
{ 
	public C2050_CG_GET_ACTIVITY_INFO_1005 ()
	{

	}

	public int activityId { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		activityId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1005);
		wnp.Write(activityId);
	}
}

/// <summary>
/// Reply 1006 carries only status after the header, so its body is one short.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2050_GC_GET_ACTIVITY_INFO : ProtocolBase
{ 
	public C2050_GC_GET_ACTIVITY_INFO ()
	{

	}

	public const int CmdKey = 20501006;

	public short status { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		status = rnp.ReadShort();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1006);
		wnp.Write(status);
	}
}

/// <summary>
/// Reply 1008 sends status, activityId, the two longs startDate then endDate, and then the task
/// list. Swapping the two longs on one side would keep the stream aligned but exchange their
/// meanings.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2050_GC_GET_ACTIVITY_TASKS : ProtocolBase
{ 
	public C2050_GC_GET_ACTIVITY_TASKS ()
	{

	}

	public const int CmdKey = 20501008;

	public short status { get; set; }
	public int activityId { get; set; }
	public long startDate { get; set; }
	public long endDate { get; set; }
	public listActivityTask[] activityTaskList { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		status = rnp.ReadShort();
		activityId = rnp.ReadInt();
		startDate = rnp.ReadLong();
		endDate = rnp.ReadLong();
		// The task count and its elements come last, after both longs have been consumed.
		short iLen0 = rnp.ReadShort();activityTaskList = new listActivityTask[iLen0];
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			activityTaskList[i0] = new listActivityTask();
			activityTaskList[i0].Read( rnp );
		}
		

	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1008);
		wnp.Write(status);
		wnp.Write(activityId);
		wnp.Write(startDate);
		wnp.Write(endDate);
		short iLen0 = (short)(activityTaskList == null ? 0:activityTaskList.Length);
		wnp.Write(iLen0);
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			activityTaskList[i0].Write( wnp );
		}
		

	}
}

/// <summary>
/// Request 1009 carries one int, taskId, after the header.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2050_CG_SUBMIT_ACTIVITY_TASK_1009 : ProtocolBase
{ 
	public C2050_CG_SUBMIT_ACTIVITY_TASK_1009 ()
	{

	}

	public int taskId { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		taskId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1009);
		wnp.Write(taskId);
	}
}

/// <summary>
/// Reply 1010 returns status and then three ints in the order activityId, taskId, submitCount.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_SUBMIT_ACTIVITY_TASK : ProtocolBase
{ 
	public C2050_GC_SUBMIT_ACTIVITY_TASK ()
	{

	}

	public const int CmdKey = 20501010;

	public short status { get; set; }
	public int activityId { get; set; }
	public int taskId { get; set; }
	public int submitCount { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		status = rnp.ReadShort();
		activityId = rnp.ReadInt();
		taskId = rnp.ReadInt();
		submitCount = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1010);
		wnp.Write(status);
		wnp.Write(activityId);
		wnp.Write(taskId);
		wnp.Write(submitCount);
	}
}

/// <summary>
/// Reply 1012 follows the same layout as 1008, with listBuy elements in place of listActivityTask.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_GET_BUY_INFO : ProtocolBase
{ 
	public C2050_GC_GET_BUY_INFO ()
	{

	}

	public const int CmdKey = 20501012;

	public short status { get; set; }
	public int activityId { get; set; }
	public long startDate { get; set; }
	public long endDate { get; set; }
	public listBuy[] buyList { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		status = rnp.ReadShort();
		activityId = rnp.ReadInt();
		startDate = rnp.ReadLong();
		endDate = rnp.ReadLong();
		// An empty list arrives as count 0 and leaves buyList as a zero-length array.
		short iLen0 = rnp.ReadShort();buyList = new listBuy[iLen0];
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			buyList[i0] = new listBuy();
			buyList[i0].Read( rnp );
		}
		

	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1012);
		wnp.Write(status);
		wnp.Write(activityId);
		wnp.Write(startDate);
		wnp.Write(endDate);
		short iLen0 = (short)(buyList == null ? 0:buyList.Length);
		wnp.Write(iLen0);
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			buyList[i0].Write( wnp );
		}
		

	}
}

/// <summary>
/// Request 1013 carries one int, goodsId, after the header.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_CG_ACTIVITY_BUY_GOODS_1013 : ProtocolBase
{ 
	public C2050_CG_ACTIVITY_BUY_GOODS_1013 ()
	{

	}

	public int goodsId { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		goodsId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1013);
		wnp.Write(goodsId);
	}
}

/// <summary>
/// Reply 1014 sends status, then activityId, goodsId and buyCount, each as an int.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2050_GC_ACTIVITY_BUY_GOODS : ProtocolBase
{ 
	public C2050_GC_ACTIVITY_BUY_GOODS ()
	{

	}

	public const int CmdKey = 20501014;

	public short status { get; set; }
	public int activityId { get; set; }
	public int goodsId { get; set; }
	public int buyCount { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		status = rnp.ReadShort();
		activityId = rnp.ReadInt();
		goodsId = rnp.ReadInt();
		buyCount = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1014);
		wnp.Write(status);
		wnp.Write(activityId);
		wnp.Write(goodsId);
		wnp.Write(buyCount);
	}
}

/// <summary>
/// Reply 1016 places status and the int days before the continuous list count. Read must consume
/// days first for the count to line up.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2050_GC_CONTINUOUS : ProtocolBase
{ 
	public C2050_GC_CONTINUOUS ()
	{

	}

	public const int CmdKey = 20501016;

	public short status { get; set; }
	public int days { get; set; }
	public listContinuous[] continuousList { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		status = rnp.ReadShort();
		days = rnp.ReadInt();
		short iLen0 = rnp.ReadShort();continuousList = new listContinuous[iLen0];
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			continuousList[i0] = new listContinuous();
			continuousList[i0].Read( rnp );
		}
		

	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1016);
		wnp.Write(status);
		wnp.Write(days);
		short iLen0 = (short)(continuousList == null ? 0:continuousList.Length);
		wnp.Write(iLen0);
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			continuousList[i0].Write( wnp );
		}
		

	}
}

/// <summary>
/// Request 1017 carries one int, dayId, after the header.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2050_CG_CONTINUOUS_RECEIVE_1017 : ProtocolBase
{ 
	public C2050_CG_CONTINUOUS_RECEIVE_1017 ()
	{

	}

	public int dayId { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		dayId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1017);
		wnp.Write(dayId);
	}
}

/// <summary>
/// Reply 1018 sends status followed by the dayId that was acted on.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2050_GC_CONTINUOUS_RECEIVE : ProtocolBase
{ 
	public C2050_GC_CONTINUOUS_RECEIVE ()
	{

	}

	public const int CmdKey = 20501018;

	public short status { get; set; }
	public int dayId { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		status = rnp.ReadShort();
		dayId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1018);
		wnp.Write(status);
		wnp.Write(dayId);
	}
}

/// <summary>
/// Reply 1020 carries the same activity list as 1002 but without functionType, so the count
/// immediately follows status.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_PUSH_ACTIVITY_STATE : ProtocolBase
{ 
	public C2050_GC_PUSH_ACTIVITY_STATE ()
	{

	}

	public const int CmdKey = 20501020;

	public short status { get; set; }
	public listActivitys[] activityList { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		status = rnp.ReadShort();
		short iLen0 = rnp.ReadShort();activityList = new listActivitys[iLen0];
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			activityList[i0] = new listActivitys();
			activityList[i0].Read( rnp );
		}
		

	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1020);
		wnp.Write(status);
		short iLen0 = (short)(activityList == null ? 0:activityList.Length);
		wnp.Write(iLen0);
		for( int i0 = 0; i0 < iLen0; i0++ )
		{
			activityList[i0].Write( wnp );
		}
		

	}
}

/// <summary>
/// Reply 1022 sends status followed by three single bytes, isSign, mouth and signDay, so the body
/// after status is exactly three bytes.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_CUMULATIVE : ProtocolBase
{ 
	public C2050_GC_CUMULATIVE ()
	{

	}

	public const int CmdKey = 20501022;

	public short status { get; set; }
	public Byte isSign { get; set; }
	public Byte mouth { get; set; }
	public Byte signDay { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
		status = rnp.ReadShort();
		isSign = rnp.ReadByte();
		mouth = rnp.ReadByte();
		signDay = rnp.ReadByte();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1022);
		wnp.Write(status);
		wnp.Write(isSign);
		wnp.Write(mouth);
		wnp.Write(signDay);
	}
}

/// <summary>
/// Header-only request 1023: Write emits just the two shorts, and Read only skips past them.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2050_CG_CUMULATIVE_RECEIVE_1023 : ProtocolBase
{ 
	public C2050_CG_CUMULATIVE_RECEIVE_1023 ()
	{

	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		short id = rnp.ReadShort();
		short MessageId = rnp.ReadShort();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1023);

	}
}
