/*
 * Builds the request and response messages for module 2062, in the same shape as the other
 * module's classes. Write puts 2062 and a sub-id as two shorts, then the properties in order. Read
 * drops those shorts and fills the properties in the same order. Requests use odd sub-ids from
 * 1001 to 1009, and each response class uses the next even one, starting with a status short.
 * Lists are a short count followed by each element's own Read or Write.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2062_CG_APPLY_GANG_WAR_1001 : ProtocolBase {
	public C2062_CG_APPLY_GANG_WAR_1001 () { }


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2062);
		wnp.Write((short)1001);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2062_GC_APPLY_GANG_WAR : ProtocolBase {
	/// <summary>
	/// 2062 * 10000 + 1002 = 20621002, the same pair that Write sends as its header shorts.
	/// </summary>
	public const int CmdKey = 20621002;
	public C2062_GC_APPLY_GANG_WAR () { }

	public short status { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2062);
		wnp.Write((short)1002);
		wnp.Write(status);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2062_CG_GET_GANG_WAR_ATTACK_INFO_1003 : ProtocolBase {
	public C2062_CG_GET_GANG_WAR_ATTACK_INFO_1003 () { }

	/// <summary>
	/// The only field is one int after the header. The response echoes it as its first field after
	/// status.
	/// </summary>
	public int attackPoint { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		attackPoint = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2062);
		wnp.Write((short)1003);
		wnp.Write(attackPoint);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2062_GC_GET_GANG_WAR_ATTACK_INFO : ProtocolBase {
	public const int CmdKey = 20621004;
	public C2062_GC_GET_GANG_WAR_ATTACK_INFO () { }

	public short status { get; set; }
	public int attackPoint { get; set; }
	public int selfAttackPoint { get; set; }
	public long selfGangId { get; set; }
	public string selfGangName { get; set; }
	public string selfLeaderName { get; set; }
	public int selfLeaderLevel { get; set; }
	public int selfIconId { get; set; }
	/// <summary>
	/// Comes after seven scalar fields: ints, a long and two strings. Any change to those types or
	/// their order moves where Read finds the count.
	/// </summary>
	public listGangWarApply[] gangWarApplyList { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();
		attackPoint = rnp.ReadInt();
		selfAttackPoint = rnp.ReadInt();
		selfGangId = rnp.ReadLong();
		selfGangName = rnp.ReadString();
		selfLeaderName = rnp.ReadString();
		selfLeaderLevel = rnp.ReadInt();
		selfIconId = rnp.ReadInt();
		// A zero count gives an empty array. A negative count makes the allocation throw
		// OverflowException.
		System.Int16 length1 = rnp.ReadShort();
		gangWarApplyList = new listGangWarApply[length1];

		for ( int i=0; i<length1; ++i ) {
			gangWarApplyList[i] = new listGangWarApply();
			gangWarApplyList[i].Read( rnp );
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2062);
		wnp.Write((short)1004);
		wnp.Write(status);
		wnp.Write(attackPoint);
		wnp.Write(selfAttackPoint);
		wnp.Write(selfGangId);
		wnp.Write(selfGangName);
		wnp.Write(selfLeaderName);
		wnp.Write(selfLeaderLevel);
		wnp.Write(selfIconId);
		// A null list is sent as count 0. More than 32767 entries makes Convert.ToInt16 throw
		// OverflowException before anything of the list is written.
		System.Int16 length1 = gangWarApplyList==null? (System.Int16)0 : System.Convert.ToInt16(gangWarApplyList.Length);
		wnp.Write(length1);

		for ( int i=0; i<length1; ++i ) {
			gangWarApplyList[i].Write( wnp );
		}
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2062_CG_JOIN_GANG_WAR_SECEN_1005 : ProtocolBase {
	public C2062_CG_JOIN_GANG_WAR_SECEN_1005 () { }


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2062);
		wnp.Write((short)1005);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2062_GC_JOIN_GANG_WAR_SECEN : ProtocolBase {
	public const int CmdKey = 20621006;
	public C2062_GC_JOIN_GANG_WAR_SECEN () { }

	public short status { get; set; }
	public int score { get; set; }
	public int gangScore { get; set; }
	public int attackPoint { get; set; }
	public int count { get; set; }
	public int point { get; set; }
	/// <summary>
	/// Five ints follow status, in the order score, gangScore, attackPoint, count, point, and then
	/// the list. The count int is a separate field from the list's own short count.
	/// </summary>
	public listGangWarPoint[] gangWarPointList { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();
		score = rnp.ReadInt();
		gangScore = rnp.ReadInt();
		attackPoint = rnp.ReadInt();
		count = rnp.ReadInt();
		point = rnp.ReadInt();
		System.Int16 length1 = rnp.ReadShort();
		gangWarPointList = new listGangWarPoint[length1];

		for ( int i=0; i<length1; ++i ) {
			gangWarPointList[i] = new listGangWarPoint();
			gangWarPointList[i].Read( rnp );
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2062);
		wnp.Write((short)1006);
		wnp.Write(status);
		wnp.Write(score);
		wnp.Write(gangScore);
		wnp.Write(attackPoint);
		wnp.Write(count);
		wnp.Write(point);
		System.Int16 length1 = gangWarPointList==null? (System.Int16)0 : System.Convert.ToInt16(gangWarPointList.Length);
		wnp.Write(length1);

		for ( int i=0; i<length1; ++i ) {
			gangWarPointList[i].Write( wnp );
		}
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2062_CG_GANG_WAR_START_MOVE_1007 : ProtocolBase {
	public C2062_CG_GANG_WAR_START_MOVE_1007 () { }

	/// <summary>
	/// The start-move and end-move requests have identical bodies, a single int. Only the sub-id,
	/// 1007 or 1009, tells them apart.
	/// </summary>
	public int point { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		point = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2062);
		wnp.Write((short)1007);
		wnp.Write(point);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2062_GC_GANG_WAR_START_MOVE : ProtocolBase {
	public const int CmdKey = 20621008;
	public C2062_GC_GANG_WAR_START_MOVE () { }

	/// <summary>
	/// Same body as the end-move response, status then point. Only the sub-id in the header and
	/// CmdKey differ, 1008 against 1010.
	/// </summary>
	public short status { get; set; }
	public int point { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();
		point = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2062);
		wnp.Write((short)1008);
		wnp.Write(status);
		wnp.Write(point);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2062_CG_GANG_WAR_END_MOVE_1009 : ProtocolBase {
	public C2062_CG_GANG_WAR_END_MOVE_1009 () { }

	public int point { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		point = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2062);
		wnp.Write((short)1009);
		wnp.Write(point);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2062_GC_GANG_WAR_END_MOVE : ProtocolBase {
	public const int CmdKey = 20621010;
	public C2062_GC_GANG_WAR_END_MOVE () { }

	public short status { get; set; }
	public int point { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();
		point = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2062);
		// Sub-id 1010 here, against 1008 for the start-move response.
		wnp.Write((short)1010);
		wnp.Write(status);
		wnp.Write(point);
	}
}
