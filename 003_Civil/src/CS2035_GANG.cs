/*
 * Builds the request and response messages for module 2035, one class per message, and turns each
 * into bytes and back. Write first puts the module number 2035 and the class's own sub-id as two
 * shorts, then each property in a fixed order. Read drops those two shorts and fills the
 * properties in the same order, so the two methods of a class must always change together. Lists
 * go out as a short count followed by each element's own Write, and come back through each
 * element's own Read. In most pairs the response class without a suffix uses the sub-id one above
 * its request's, and every response here starts with status.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_GANG_SUBMIT_TASK : ProtocolBase {
	/// <summary>
	/// Module times 10000 plus sub-id: 2035 * 10000 + 1066 = 20351066, the same pair that Write
	/// puts on the wire as the shorts 2035 and 1066.
	/// </summary>
	public const int CmdKey = 20351066;
	public C2035_GC_GANG_SUBMIT_TASK () { }

	/// <summary>
	/// Write picks its overload from each property's declared type, so changing a type here changes
	/// the bytes sent, and the matching Read call must change with it.
	/// </summary>
	public short status { get; set; }
	public int gangCoin { get; set; }
	public int leftCount { get; set; }
	public listTask[] taskList { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		// These two reads drop the module and sub-id shorts that Write puts first, leaving the
		// cursor on status; removing either one would shift every later field.
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();
		gangCoin = rnp.ReadInt();
		leftCount = rnp.ReadInt();
		// The count comes in as a short. A zero count gives an empty array, not null. A negative
		// count makes the array allocation below throw OverflowException.
		System.Int16 length1 = rnp.ReadShort();
		taskList = new listTask[length1];

		for ( int i=0; i<length1; ++i ) {
			// Each element is created and then fills itself from the same packet, in order. The
			// element's own Read therefore decides how many bytes each entry takes.
			taskList[i] = new listTask();
			taskList[i].Read( rnp );
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		// Header shorts: module 2035, then sub-id 1066. Together they match CmdKey.
		wnp.Write((short)2035);
		wnp.Write((short)1066);
		wnp.Write(status);
		wnp.Write(gangCoin);
		wnp.Write(leftCount);
		// A null list goes out as count 0 and is read back as an empty array. Convert.ToInt16
		// throws OverflowException above 32767 entries, so that is the most a list can send. The
		// loop is bounded by this count, so a null list is never indexed.
		System.Int16 length1 = taskList==null? (System.Int16)0 : System.Convert.ToInt16(taskList.Length);
		wnp.Write(length1);

		for ( int i=0; i<length1; ++i ) {
			taskList[i].Write( wnp );
		}
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_CG_GANG_REFRESH_TASK_1067 : ProtocolBase {
	/// <summary>
	/// Carries no fields, so Write sends only the two header shorts (2035, 1067) and Read only
	/// drops them.
	/// </summary>
	public C2035_CG_GANG_REFRESH_TASK_1067 () { }


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1067);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_GANG_REFRESH_TASK : ProtocolBase {
	public const int CmdKey = 20351068;
	public C2035_GC_GANG_REFRESH_TASK () { }

	public short status { get; set; }
	/// <summary>
	/// Same list layout as the submit response, but here the count follows status directly, with no
	/// coin or count ints in between.
	/// </summary>
	public listTask[] taskList { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();
		System.Int16 length1 = rnp.ReadShort();
		taskList = new listTask[length1];

		for ( int i=0; i<length1; ++i ) {
			taskList[i] = new listTask();
			taskList[i].Read( rnp );
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1068);
		wnp.Write(status);
		System.Int16 length1 = taskList==null? (System.Int16)0 : System.Convert.ToInt16(taskList.Length);
		wnp.Write(length1);

		for ( int i=0; i<length1; ++i ) {
			taskList[i].Write( wnp );
		}
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_CG_GANG_GET_MERCENARY_1069 : ProtocolBase {
	public C2035_CG_GANG_GET_MERCENARY_1069 () { }


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1069);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_GANG_GET_MERCENARY : ProtocolBase {
	public const int CmdKey = 20351070;
	public C2035_GC_GANG_GET_MERCENARY () { }

	public short status { get; set; }
	/// <summary>
	/// Its elements are listMyMercenary, while the two other mercenary list responses below use
	/// listGangMercenary. The element parsers differ, so these arrays are not interchangeable.
	/// </summary>
	public listMyMercenary[] mercenaryList { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();
		System.Int16 length1 = rnp.ReadShort();
		mercenaryList = new listMyMercenary[length1];

		for ( int i=0; i<length1; ++i ) {
			mercenaryList[i] = new listMyMercenary();
			mercenaryList[i].Read( rnp );
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1070);
		wnp.Write(status);
		System.Int16 length1 = mercenaryList==null? (System.Int16)0 : System.Convert.ToInt16(mercenaryList.Length);
		wnp.Write(length1);

		for ( int i=0; i<length1; ++i ) {
			mercenaryList[i].Write( wnp );
		}
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_CG_GANG_HOLD_MERCENARY_1071 : ProtocolBase {
	public C2035_CG_GANG_HOLD_MERCENARY_1071 () { }

	/// <summary>
	/// Sent as two ints, index then cardId. The response repeats both, in the same order, right
	/// after its status.
	/// </summary>
	public int index { get; set; }
	public int cardId { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		index = rnp.ReadInt();
		cardId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1071);
		wnp.Write(index);
		wnp.Write(cardId);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_GANG_HOLD_MERCENARY : ProtocolBase {
	public const int CmdKey = 20351072;
	public C2035_GC_GANG_HOLD_MERCENARY () { }

	public short status { get; set; }
	public int index { get; set; }
	public int cardId { get; set; }
	public int quality { get; set; }
	public int star { get; set; }
	public int grade { get; set; }
	/// <summary>
	/// Wire order is status, index, cardId, quality, star, grade, holdTime: one short followed by
	/// six ints, read back in exactly this sequence.
	/// </summary>
	public int holdTime { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();
		index = rnp.ReadInt();
		cardId = rnp.ReadInt();
		quality = rnp.ReadInt();
		star = rnp.ReadInt();
		grade = rnp.ReadInt();
		holdTime = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1072);
		wnp.Write(status);
		wnp.Write(index);
		wnp.Write(cardId);
		wnp.Write(quality);
		wnp.Write(star);
		wnp.Write(grade);
		wnp.Write(holdTime);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_CG_GANG_BACK_MERCENARY_1073 : ProtocolBase {
	public C2035_CG_GANG_BACK_MERCENARY_1073 () { }

	/// <summary>
	/// The only field is one int after the header.
	/// </summary>
	public int index { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		index = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1073);
		wnp.Write(index);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_GANG_BACK_MERCENARY : ProtocolBase {
	public const int CmdKey = 20351074;
	public C2035_GC_GANG_BACK_MERCENARY () { }

	public short status { get; set; }
	public int index { get; set; }
	/// <summary>
	/// The two coin ints follow index in this order, holdGangCoin before rentGangCoin, and Read
	/// keeps the same order.
	/// </summary>
	public int holdGangCoin { get; set; }
	public int rentGangCoin { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();
		index = rnp.ReadInt();
		holdGangCoin = rnp.ReadInt();
		rentGangCoin = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1074);
		wnp.Write(status);
		wnp.Write(index);
		wnp.Write(holdGangCoin);
		wnp.Write(rentGangCoin);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_CG_GANG_GET_ALL_MERCENARY_1075 : ProtocolBase {
	public C2035_CG_GANG_GET_ALL_MERCENARY_1075 () { }


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1075);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_GANG_GET_ALL_MERCENARY : ProtocolBase {
	public const int CmdKey = 20351076;
	public C2035_GC_GANG_GET_ALL_MERCENARY () { }

	public short status { get; set; }
	public int gangCoin { get; set; }
	public listGangMercenary[] mercenaryList { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();
		// gangCoin is read before the list count, so the count is the fourth short-or-int value
		// after the header rather than the second.
		gangCoin = rnp.ReadInt();
		System.Int16 length1 = rnp.ReadShort();
		mercenaryList = new listGangMercenary[length1];

		for ( int i=0; i<length1; ++i ) {
			mercenaryList[i] = new listGangMercenary();
			mercenaryList[i].Read( rnp );
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1076);
		wnp.Write(status);
		wnp.Write(gangCoin);
		System.Int16 length1 = mercenaryList==null? (System.Int16)0 : System.Convert.ToInt16(mercenaryList.Length);
		wnp.Write(length1);

		for ( int i=0; i<length1; ++i ) {
			mercenaryList[i].Write( wnp );
		}
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_CG_GANG_RENT_MERCENARY_1077 : ProtocolBase {
	public C2035_CG_GANG_RENT_MERCENARY_1077 () { }

	/// <summary>
	/// An int id here, while the cancel-apply messages below carry a long id.
	/// </summary>
	public int id { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		id = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1077);
		wnp.Write(id);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_GANG_RENT_MERCENARY : ProtocolBase {
	public const int CmdKey = 20351078;
	public C2035_GC_GANG_RENT_MERCENARY () { }

	public short status { get; set; }
	public int id { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();
		id = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1078);
		wnp.Write(status);
		wnp.Write(id);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_CG_GANG_ACCEPT_TASK_1079 : ProtocolBase {
	public C2035_CG_GANG_ACCEPT_TASK_1079 () { }

	public int taskId { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		taskId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1079);
		wnp.Write(taskId);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_GANG_ACCEPT_TASK : ProtocolBase {
	public const int CmdKey = 20351080;
	public C2035_GC_GANG_ACCEPT_TASK () { }

	public short status { get; set; }
	public int taskId { get; set; }
	/// <summary>
	/// The accept response carries the accepted taskId and then a full task list, with the same
	/// count-prefixed layout as the submit and refresh responses.
	/// </summary>
	public listTask[] taskList { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();
		taskId = rnp.ReadInt();
		System.Int16 length1 = rnp.ReadShort();
		taskList = new listTask[length1];

		for ( int i=0; i<length1; ++i ) {
			taskList[i] = new listTask();
			taskList[i].Read( rnp );
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1080);
		wnp.Write(status);
		wnp.Write(taskId);
		System.Int16 length1 = taskList==null? (System.Int16)0 : System.Convert.ToInt16(taskList.Length);
		wnp.Write(length1);

		for ( int i=0; i<length1; ++i ) {
			taskList[i].Write( wnp );
		}
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_CG_CANCEL_APPLY_GANG_1081 : ProtocolBase {
	public C2035_CG_CANCEL_APPLY_GANG_1081 () { }

	/// <summary>
	/// Declared long, so Write(id) takes the long overload and Read must use ReadLong. Swapping in
	/// an int would change the body's width.
	/// </summary>
	public long id { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		id = rnp.ReadLong();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1081);
		wnp.Write(id);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_CANCEL_APPLY_GANG : ProtocolBase {
	public const int CmdKey = 20351082;
	public C2035_GC_CANCEL_APPLY_GANG () { }

	public short status { get; set; }
	public long id { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();
		id = rnp.ReadLong();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1082);
		wnp.Write(status);
		wnp.Write(id);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_CG_GET_GANG_MERCENARY_1083 : ProtocolBase {
	public C2035_CG_GET_GANG_MERCENARY_1083 () { }


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1083);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_GET_GANG_MERCENARY : ProtocolBase {
	public const int CmdKey = 20351084;
	public C2035_GC_GET_GANG_MERCENARY () { }

	public short status { get; set; }
	public listGangMercenary[] mercenaryList { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();
		System.Int16 length1 = rnp.ReadShort();
		// Uses the same listGangMercenary elements as the get-all response, but without the
		// gangCoin int before the count.
		mercenaryList = new listGangMercenary[length1];

		for ( int i=0; i<length1; ++i ) {
			mercenaryList[i] = new listGangMercenary();
			mercenaryList[i].Read( rnp );
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1084);
		wnp.Write(status);
		System.Int16 length1 = mercenaryList==null? (System.Int16)0 : System.Convert.ToInt16(mercenaryList.Length);
		wnp.Write(length1);

		for ( int i=0; i<length1; ++i ) {
			mercenaryList[i].Write( wnp );
		}
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_GANG_LOG_LINE : ProtocolBase {
	/// <summary>
	/// 2035 * 10000 + 1085 = 20351085. This message has no request class in this file.
	/// </summary>
	public const int CmdKey = 20351085;
	public C2035_GC_GANG_LOG_LINE () { }

	public short status { get; set; }
	public long recordTime { get; set; }
	public int templateId { get; set; }
	/// <summary>
	/// Despite the name, this is a count-prefixed array of mapTextParams entries, not a dictionary.
	/// Order and duplicates are kept exactly as sent.
	/// </summary>
	public mapTextParams[] textParamsMap { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();
		// recordTime is a long and templateId an int. Both sit between status and the parameter
		// count.
		recordTime = rnp.ReadLong();
		templateId = rnp.ReadInt();
		System.Int16 length1 = rnp.ReadShort();
		textParamsMap = new mapTextParams[length1];

		for ( int i=0; i<length1; ++i ) {
			textParamsMap[i] = new mapTextParams();
			textParamsMap[i].Read( rnp );
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1085);
		wnp.Write(status);
		wnp.Write(recordTime);
		wnp.Write(templateId);
		System.Int16 length1 = textParamsMap==null? (System.Int16)0 : System.Convert.ToInt16(textParamsMap.Length);
		wnp.Write(length1);

		for ( int i=0; i<length1; ++i ) {
			textParamsMap[i].Write( wnp );
		}
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_CG_GANG_UPDATE_NAME_1087 : ProtocolBase {
	public C2035_CG_GANG_UPDATE_NAME_1087 () { }

	/// <summary>
	/// The only field is one string, written and read by the packet classes' own string methods.
	/// </summary>
	public string name { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		name = rnp.ReadString();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1087);
		wnp.Write(name);
	}
}

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_GANG_UPDATE_NAME : ProtocolBase {
	public const int CmdKey = 20351088;
	public C2035_GC_GANG_UPDATE_NAME () { }

	public short status { get; set; }
	public long playerId { get; set; }
	public string name { get; set; }

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp) {
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();
		// playerId is a long that sits between status and name, so the response body is not the
		// request body with a status added in front.
		playerId = rnp.ReadLong();
		name = rnp.ReadString();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp) {
		wnp.Write((short)2035);
		wnp.Write((short)1088);
		wnp.Write(status);
		wnp.Write(playerId);
		wnp.Write(name);
	}
}
