/*
 * Each class here converts one message of group 2004 to and from a binary packet. Write emits the
 * group number 2004, then the class's own sub code, then each property in declaration order, and
 * Read consumes the same layout from a ReadNetPacket. Read only reads past the two leading shorts
 * and never compares them, so the caller must pick the right class before calling it. Classes that
 * declare CmdKey set it to group * 10000 + sub code and start their payload with a short status;
 * the two classes without CmdKey carry no status. Array properties travel as a short count
 * followed by each element's own Read or Write on the same reader or writer.
 */
using System;
using System.Reflection;
using Net.Package;
/// <summary>
/// A message with only a status: its whole payload after the header is that one short.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2004_GC_BATTLE_ING_ABNORMAL : ProtocolBase
{
    /// <summary>
    /// 20041058 is 2004 * 10000 + 1058, the group and sub code that Write puts in the first two
    /// shorts, so all three must change together.
    /// </summary>
    public const int CmdKey = 20041058;
	public short status { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// These two shorts are the group and sub code. They are read only to move past them, so
		// the reader must be positioned at the start of the header.
		rnp.ReadShort();
		rnp.ReadShort();
		// status is read as a short to match the short property that Write sends first after the
		// header.
		this.status = rnp.ReadShort();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		// The header comes before any payload. Every Read skips exactly two shorts, so adding or
		// dropping a header value would shift every later field.
		wnp.Write((short)2004);
		wnp.Write((short)1058);
		wnp.Write(this.status);
	}
}
/// <summary>
/// Fixed-width payload: one short status, then two ints.
/// </summary>
[CustomLuaClassAttribute]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2004_GC_IMMUNE_EFFECT : ProtocolBase
{
    public const int CmdKey = 20041059;
	public short status { get; set; }
	public Int32 targetId { get; set; }
	public Int32 immune_state { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		// Field order is the contract. Read takes targetId before immune_state, exactly as Write
		// sends them. Both are ints, so a swap would still parse but would mix up the values.
		this.targetId = rnp.ReadInt();
		this.immune_state = rnp.ReadInt();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2004);
		wnp.Write((short)1059);
		wnp.Write(this.status);
		wnp.Write(this.targetId);
		wnp.Write(this.immune_state);
	}
}
/// <summary>
/// The largest fixed-layout message in this group: a status, five ints and two floats, with no
/// counts or strings, so every instance has the same payload length.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2004_GC_PUSH_SKILL : ProtocolBase
{
    public const int CmdKey = 20041060;
	public short status { get; set; }
	public Int32 rootSkillId { get; set; }
	public Int32 rootSkillModelId { get; set; }
	public Int32 currentSkillModelId { get; set; }
	public Int32 ownerId { get; set; }
	public float ownerX { get; set; }
	public float ownerY { get; set; }
	public Int32 triggerId { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.rootSkillId = rnp.ReadInt();
		this.rootSkillModelId = rnp.ReadInt();
		this.currentSkillModelId = rnp.ReadInt();
		this.ownerId = rnp.ReadInt();
		// ownerX and ownerY are floats, unlike the Int32 targetX and targetY of
		// C2004_GC_ADD_SCENE_SPECIAL, so both sides must use the float read and write.
		this.ownerX = rnp.ReadFloat();
		this.ownerY = rnp.ReadFloat();
		// triggerId comes last, after the two floats. A new field must be added at the same
		// position in both Read and Write.
		this.triggerId = rnp.ReadInt();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2004);
		wnp.Write((short)1060);
		wnp.Write(this.status);
		wnp.Write(this.rootSkillId);
		wnp.Write(this.rootSkillModelId);
		wnp.Write(this.currentSkillModelId);
		wnp.Write(this.ownerId);
		wnp.Write(this.ownerX);
		wnp.Write(this.ownerY);
		wnp.Write(this.triggerId);
	}
}
/// <summary>
/// status, then three ints in the order type, cardId, tipId.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2004_GC_BATTLE_TIP : ProtocolBase
{
    public const int CmdKey = 20041061;
	public short status { get; set; }
	public Int32 type { get; set; }
	public Int32 cardId { get; set; }
	public Int32 tipId { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.type = rnp.ReadInt();
		this.cardId = rnp.ReadInt();
		this.tipId = rnp.ReadInt();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2004);
		wnp.Write((short)1061);
		wnp.Write(this.status);
		wnp.Write(this.type);
		wnp.Write(this.cardId);
		wnp.Write(this.tipId);
	}
}
/// <summary>
/// Mixes fixed and variable width. icon is a string placed between the ints and the floats, so x
/// and y can be found only after ReadString has consumed the whole string.
/// </summary>
[CustomLuaClassAttribute]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2004_GC_BUFF : ProtocolBase
{
    public const int CmdKey = 20041062;
	public short status { get; set; }
	public Int32 id { get; set; }
	public Int32 modelId { get; set; }
	public string icon { get; set; }
	public float x { get; set; }
	public float y { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.id = rnp.ReadInt();
		this.modelId = rnp.ReadInt();
		// Because the string's length is not fixed, any mismatch in string encoding between the
		// two sides would misplace x and y as well.
		this.icon = rnp.ReadString();
		this.x = rnp.ReadFloat();
		this.y = rnp.ReadFloat();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2004);
		wnp.Write((short)1062);
		wnp.Write(this.status);
		wnp.Write(this.id);
		wnp.Write(this.modelId);
		wnp.Write(this.icon);
		wnp.Write(this.x);
		wnp.Write(this.y);
	}
}
/// <summary>
/// Sends only an id after the header, with no CmdKey and no status. Its sub code 1063 appears in
/// Write and in the class name. C2004_GC_BUFF_USE (1064) carries the same id, but after a status.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2004_CG_BUFF_USE_1063 : ProtocolBase
{
	public Int32 id { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// id follows the header directly, with no status short in between, unlike the classes that
		// declare CmdKey.
		this.id = rnp.ReadInt();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2004);
		wnp.Write((short)1063);
		wnp.Write(this.id);
	}
}
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2004_GC_BUFF_USE : ProtocolBase
{
    public const int CmdKey = 20041064;
	public short status { get; set; }
	public Int32 id { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.id = rnp.ReadInt();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2004);
		wnp.Write((short)1064);
		wnp.Write(this.status);
		wnp.Write(this.id);
	}
}
/// <summary>
/// targetX and targetY are Int32 here, so they travel as ints rather than floats.
/// </summary>
[CustomLuaClassAttribute]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2004_GC_ADD_SCENE_SPECIAL : ProtocolBase
{
    public const int CmdKey = 20041065;
	public short status { get; set; }
	public Int32 specialId { get; set; }
	public Int32 targetX { get; set; }
	public Int32 targetY { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.specialId = rnp.ReadInt();
		this.targetX = rnp.ReadInt();
		this.targetY = rnp.ReadInt();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2004);
		wnp.Write((short)1065);
		wnp.Write(this.status);
		wnp.Write(this.specialId);
		wnp.Write(this.targetX);
		wnp.Write(this.targetY);
	}
}
/// <summary>
/// Seven ints follow status, then two counted arrays: rewardList first, then datas. Each is a short
/// count followed by its elements.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2004_GC_PLAYER_RESULT_FIGHT : ProtocolBase
{
    public const int CmdKey = 20041066;
	public short status { get; set; }
	public Int32 winType { get; set; }
	public Int32 winResult { get; set; }
	public Int32 dunModelId { get; set; }
	public Int32 score { get; set; }
	public Int32 star { get; set; }
	public Int32 source { get; set; }
	public Int32 battleType { get; set; }
	public RewardList[] rewardList { get; set; }
	public map[] datas { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.winType = rnp.ReadInt();
		this.winResult = rnp.ReadInt();
		this.dunModelId = rnp.ReadInt();
		this.score = rnp.ReadInt();
		this.star = rnp.ReadInt();
		this.source = rnp.ReadInt();
		this.battleType = rnp.ReadInt();
		// The count is a short, so it can be at most 32767. A zero count yields an empty array,
		// never null, so later code can loop over rewardList without a null check.
		int len = rnp.ReadShort();
		this.rewardList = new RewardList[len];
		for (int i = 0; i < len; i++)
		{
			// Each element is created fresh and fills itself from the same reader. This leaves the
			// position at the next element, or at the datas count after the last one.
			this.rewardList[i] = new RewardList();
			this.rewardList[i].Read(rnp);
		}
		// datas starts only after every reward element has been read. For example, 2 rewards and 0
		// datas read as short 2, two RewardList records, then short 0.
		int len2 = rnp.ReadShort();
		this.datas = new map[len2];
		for (int i = 0; i < len2; i++)
		{
			this.datas[i] = new map();
			this.datas[i].Read(rnp);
		}
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2004);
		wnp.Write((short)1066);
		wnp.Write(this.status);
		wnp.Write(this.winType);
		wnp.Write(this.winResult);
		wnp.Write(this.dunModelId);
		wnp.Write(this.score);
		wnp.Write(this.star);
		wnp.Write(this.source);
		wnp.Write(this.battleType);
		// A null array is sent as count 0, so Read on the other side gets an empty array, not
		// null. Lengths must stay within 0..32767 to fit the short cast.
		int len = (this.rewardList == null) ? 0 : this.rewardList.Length;
		wnp.Write((short)len);
		for (int i = 0; i < len; i++)
		{
			// Each entry must be non-null, because its own Write is called directly.
			this.rewardList[i].Write(wnp);
		}
		int len2 = (this.datas == null) ? 0 : this.datas.Length;
		wnp.Write((short)len2);
		for (int i = 0; i < len2; i++)
		{
			this.datas[i].Write(wnp);
		}
	}
}
/// <summary>
/// Header-only message: Write sends the group 2004 and sub code 1068 and nothing else, and Read
/// just moves past those two shorts.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2004_CG_GET_BATTLE_INFO_1068 : ProtocolBase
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
		wnp.Write((short)2004);
		wnp.Write((short)1068);
	}
}
/// <summary>
/// After status and three ints come three counted lists in a fixed order: troops, fight cards, then
/// general skills.
/// </summary>
[CustomLuaClassAttribute]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2004_GC_GET_BATTLE_INFO : ProtocolBase
{
    public const int CmdKey = 20041069;
	public short status { get; set; }
	public Int32 battleType { get; set; }
	public Int32 lastProvision { get; set; }
	public Int32 generalId { get; set; }
	public listTroop[] troopList { get; set; }
	public listFightCard[] fightCardList { get; set; }
	public listGeneralSkill[] generalSkillList { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.battleType = rnp.ReadInt();
		this.lastProvision = rnp.ReadInt();
		this.generalId = rnp.ReadInt();
		// Each list's count is read just before its elements, so len2 and len3 can be reached only
		// after the preceding list has been fully consumed.
		int len = rnp.ReadShort();
		this.troopList = new listTroop[len];
		for (int i = 0; i < len; i++)
		{
			this.troopList[i] = new listTroop();
			this.troopList[i].Read(rnp);
		}
		int len2 = rnp.ReadShort();
		this.fightCardList = new listFightCard[len2];
		for (int i = 0; i < len2; i++)
		{
			this.fightCardList[i] = new listFightCard();
			this.fightCardList[i].Read(rnp);
		}
		int len3 = rnp.ReadShort();
		this.generalSkillList = new listGeneralSkill[len3];
		for (int i = 0; i < len3; i++)
		{
			this.generalSkillList[i] = new listGeneralSkill();
			this.generalSkillList[i].Read(rnp);
		}
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2004);
		wnp.Write((short)1069);
		wnp.Write(this.status);
		wnp.Write(this.battleType);
		wnp.Write(this.lastProvision);
		wnp.Write(this.generalId);
		// Null lists go out as zero counts. The order troopList, fightCardList, generalSkillList
		// must match Read, and every present entry must be non-null.
		int len = (this.troopList == null) ? 0 : this.troopList.Length;
		wnp.Write((short)len);
		for (int i = 0; i < len; i++)
		{
			this.troopList[i].Write(wnp);
		}
		int len2 = (this.fightCardList == null) ? 0 : this.fightCardList.Length;
		wnp.Write((short)len2);
		for (int i = 0; i < len2; i++)
		{
			this.fightCardList[i].Write(wnp);
		}
		int len3 = (this.generalSkillList == null) ? 0 : this.generalSkillList.Length;
		wnp.Write((short)len3);
		for (int i = 0; i < len3; i++)
		{
			this.generalSkillList[i].Write(wnp);
		}
	}
}
/// <summary>
/// status, followed by one counted list of listSceneSpecial entries under sub code 1071.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2004_GC_GET_BATTLE_SCENCE_EFFECTS_INFO : ProtocolBase
{
    public const int CmdKey = 20041071;
	public short status { get; set; }
	public listSceneSpecial[] sceneSpecialList { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		int len = rnp.ReadShort();
		this.sceneSpecialList = new listSceneSpecial[len];
		for (int i = 0; i < len; i++)
		{
			this.sceneSpecialList[i] = new listSceneSpecial();
			this.sceneSpecialList[i].Read(rnp);
		}
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2004);
		wnp.Write((short)1071);
		wnp.Write(this.status);
		// A null sceneSpecialList is written as count 0 and is read back as an empty array.
		int len = (this.sceneSpecialList == null) ? 0 : this.sceneSpecialList.Length;
		wnp.Write((short)len);
		for (int i = 0; i < len; i++)
		{
			this.sceneSpecialList[i].Write(wnp);
		}
	}
}
/// <summary>
/// Same shape as the scene list message, with listWarBuff entries held in the property warBufflList
/// under sub code 1073.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClassAttribute]
public class C2004_GC_GET_BATTLE_BUFF_INFO : ProtocolBase
{
    public const int CmdKey = 20041073;
	public short status { get; set; }
	public listWarBuff[] warBufflList { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		int len = rnp.ReadShort();
		this.warBufflList = new listWarBuff[len];
		for (int i = 0; i < len; i++)
		{
			this.warBufflList[i] = new listWarBuff();
			this.warBufflList[i].Read(rnp);
		}
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2004);
		wnp.Write((short)1073);
		wnp.Write(this.status);
		int len = (this.warBufflList == null) ? 0 : this.warBufflList.Length;
		wnp.Write((short)len);
		for (int i = 0; i < len; i++)
		{
			this.warBufflList[i].Write(wnp);
		}
	}
}
/// <summary>
/// Two ints, generalId and star, sit between status and the counted historyCardList.
/// </summary>
[CustomLuaClassAttribute]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2004_GC_GET_BATTLE_ENEMY_INFO : ProtocolBase
{
    public const int CmdKey = 20041075;
	public short status { get; set; }
	public Int32 generalId { get; set; }
	public Int32 star { get; set; }
	public listHistoryCard[] historyCardList { get; set; }

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.generalId = rnp.ReadInt();
		this.star = rnp.ReadInt();
		// A count of 0 yields an empty historyCardList, never null.
		int len = rnp.ReadShort();
		this.historyCardList = new listHistoryCard[len];
		for (int i = 0; i < len; i++)
		{
			this.historyCardList[i] = new listHistoryCard();
			this.historyCardList[i].Read(rnp);
		}
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2004);
		wnp.Write((short)1075);
		wnp.Write(this.status);
		wnp.Write(this.generalId);
		wnp.Write(this.star);
		// Null is sent as 0 entries. Each present entry writes itself right after the count.
		int len = (this.historyCardList == null) ? 0 : this.historyCardList.Length;
		wnp.Write((short)len);
		for (int i = 0; i < len; i++)
		{
			this.historyCardList[i].Write(wnp);
		}
	}
}
