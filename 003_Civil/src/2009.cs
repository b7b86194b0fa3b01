#region auto generate
//------------------------------------------------------------------------------
//     此代码通过自动化工具生成
//     对此文件的更改可能会导致不正确的行为，如果有以下情况
//     将会丢失
//------------------------------------------------------------------------------

using System;
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_ADD_LIST : ProtocolBase
{
    /// <summary>
    /// The value is the two header shorts that Write emits joined as decimal digits: 2009 × 10000 +
    /// 6093 = 20096093. Each class in this document that declares a CmdKey follows the same rule
    /// with its own second short.
    /// </summary>
    public const int CmdKey = 20096093;
	public C2009_GC_FRIEND_ADD_LIST()
	{
		
	}

    public Int16 status
    { get;set;}

    public listFriendMsg[] friendMsgList
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		// Read takes the two header shorts and discards them without checking, so the stream must
		// already sit at the start of this message. Dropping either read would shift every later
		// field and corrupt the decoded values.
		rnp.ReadShort();
		rnp.ReadShort();
		// Read must take fields in exactly the order Write puts them: header, status, then the
		// counted list. Any field reordered on one side only makes the other side misread
		// everything after it.
		this.status = rnp.ReadShort();
        {
            // The count arrives as an Int16, so it can never be above 32767. A negative count
            // makes the array allocation throw before any entry is read.
            int arrayLength = rnp.ReadShort();
            // A count of zero gives an empty array, not null. So a list that was null when written
            // comes back as an empty array after a round trip.
            friendMsgList = new listFriendMsg[arrayLength];
            for(int j = 0; j < arrayLength; j++)
            {
                friendMsgList[j] = new listFriendMsg();
                // Each entry decodes its own fields from the shared stream right after the
                // previous entry. An entry's Read must consume exactly what its Write produced, or
                // every later entry and field goes out of step.
                friendMsgList[j].Read(rnp);
            }
        }
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		// The header goes out first and in the same order Read skips it. The second short is what
		// sets this message apart from its siblings in this document.
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6093);
		wnp.Write(status);
        {
            // A null list is sent as a count of zero, so writing never fails on a missing list.
            var arrayLength =  friendMsgList == null ? 0 : friendMsgList.Length;
            // The cast keeps only the low 16 bits. The list must hold at most 32767 entries for
            // the count to read back as the number of entries actually written.
            wnp.Write((Int16)arrayLength);
            for(int j = 0; j < arrayLength; j++)
            {
                // Every element must be non-null, since each writes its own fields right after the
                // count and in array order.
                friendMsgList[j].Write(wnp);
            }
        }
    }
    #endregion
}

/// <summary>
/// The whole message is its header: Write emits only the two shorts and Read consumes them. None of
/// the CG classes in this document declare a CmdKey, while each GC class does.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2009_CG_FRIEND_CLEAR_ADD_LIST_6094 : ProtocolBase
{
	public C2009_CG_FRIEND_CLEAR_ADD_LIST_6094()
	{
		
	}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6094);
    }
    #endregion
}

/// <summary>
/// Only a status follows the header. With second short 6095, CmdKey works out to 2009 × 10000 +
/// 6095 = 20096095.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_CLEAR_ADD_LIST : ProtocolBase
{
    public const int CmdKey = 20096095;
	public C2009_GC_FRIEND_CLEAR_ADD_LIST()
	{
		
	}

    public Int16 status
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		// The status is the only payload. It is read last, after the header is skipped.
		this.status = rnp.ReadShort();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6095);
		wnp.Write(status);
    }
    #endregion
}

/// <summary>
/// One Int64 player id follows the header. ReadLong and the Int64 overload of Write keep the field
/// 64 bits wide on both sides.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2009_CG_FRIEND_REMOVE_6096 : ProtocolBase
{
	public C2009_CG_FRIEND_REMOVE_6096()
	{
		
	}

    public Int64 playerId
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.playerId = rnp.ReadLong();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6096);
		wnp.Write(playerId);
    }
    #endregion
}

/// <summary>
/// The status comes before the player id on both sides. Swapping only one side would read two bytes
/// of the id as the status and misplace everything after it.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_REMOVE : ProtocolBase
{
    public const int CmdKey = 20096097;
	public C2009_GC_FRIEND_REMOVE()
	{
		
	}

    public Int16 status
    { get;set;}

    public Int64 playerId
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.playerId = rnp.ReadLong();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6097);
		wnp.Write(status);
		wnp.Write(playerId);
    }
    #endregion
}

/// <summary>
/// The layout matches C2009_GC_FRIEND_REMOVE field for field: a status, then a player id. Only the
/// second header short (6098 versus 6097) and the CmdKey differ.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_REMOVE_PUSH : ProtocolBase
{
    public const int CmdKey = 20096098;
	public C2009_GC_FRIEND_REMOVE_PUSH()
	{
		
	}

    public Int16 status
    { get;set;}

    public Int64 playerId
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.playerId = rnp.ReadLong();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6098);
		wnp.Write(status);
		wnp.Write(playerId);
    }
    #endregion
}

/// <summary>
/// The layout matches the 6096 request: a header, then one Int64 player id. Only the second short,
/// 6099, differs.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2009_CG_FRIEND_PVP_6099 : ProtocolBase
{
	public C2009_CG_FRIEND_PVP_6099()
	{
		
	}

    public Int64 playerId
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.playerId = rnp.ReadLong();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6099);
		wnp.Write(playerId);
    }
    #endregion
}

/// <summary>
/// The status is the only field after the header, read and written as an Int16.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_PVP : ProtocolBase
{
    public const int CmdKey = 20096100;
	public C2009_GC_FRIEND_PVP()
	{
		
	}

    public Int16 status
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6100);
		wnp.Write(status);
    }
    #endregion
}

/// <summary>
/// After the header come an Int16 status and three Int64 values in order: player id, start time,
/// end time. The time values pass through as raw Int64 numbers with no conversion in either method.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_PVP_PUSH : ProtocolBase
{
    public const int CmdKey = 20096101;
	public C2009_GC_FRIEND_PVP_PUSH()
	{
		
	}

    public Int16 status
    { get;set;}

    public Int64 playerId
    { get;set;}

    public Int64 startTime
    { get;set;}

    public Int64 endTime
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.playerId = rnp.ReadLong();
		// The start time must be read before the end time, to match the order of the Write calls.
		this.startTime = rnp.ReadLong();
		this.endTime = rnp.ReadLong();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6101);
		wnp.Write(status);
		wnp.Write(playerId);
		wnp.Write(startTime);
		wnp.Write(endTime);
    }
    #endregion
}

/// <summary>
/// The layout matches the other player-id requests: a header, then one Int64. Only the second
/// short, 6102, tells this message apart.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_CG_FRIEND_PVP_FEEDBACK_6102 : ProtocolBase
{
	public C2009_CG_FRIEND_PVP_FEEDBACK_6102()
	{
		
	}

    public Int64 playerId
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.playerId = rnp.ReadLong();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6102);
		wnp.Write(playerId);
    }
    #endregion
}

/// <summary>
/// The status is the only field, under second short 6103.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_PVP_FEEDBACK : ProtocolBase
{
    public const int CmdKey = 20096103;
	public C2009_GC_FRIEND_PVP_FEEDBACK()
	{
		
	}

    public Int16 status
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6103);
		wnp.Write(status);
    }
    #endregion
}

/// <summary>
/// A status, then a player id. The layout matches the other push classes here, with second short
/// 6104.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_PVP_FEEDBACK_PUSH : ProtocolBase
{
    public const int CmdKey = 20096104;
	public C2009_GC_FRIEND_PVP_FEEDBACK_PUSH()
	{
		
	}

    public Int16 status
    { get;set;}

    public Int64 playerId
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.playerId = rnp.ReadLong();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6104);
		wnp.Write(status);
		wnp.Write(playerId);
    }
    #endregion
}

/// <summary>
/// A header with second short 6105, then one Int64 player id.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2009_CG_FRIEND_PVP_AGREE_6105 : ProtocolBase
{
	public C2009_CG_FRIEND_PVP_AGREE_6105()
	{
		
	}

    public Int64 playerId
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.playerId = rnp.ReadLong();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6105);
		wnp.Write(playerId);
    }
    #endregion
}

/// <summary>
/// A status-only message under second short 6106. Its CmdKey is 20096106 by the same joining rule.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_PVP_AGREE : ProtocolBase
{
    public const int CmdKey = 20096106;
	public C2009_GC_FRIEND_PVP_AGREE()
	{
		
	}

    public Int16 status
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6106);
		wnp.Write(status);
    }
    #endregion
}

/// <summary>
/// A status, then an Int64 player id, under second short 6107.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_PVP_AGREE_PUSH : ProtocolBase
{
    public const int CmdKey = 20096107;
	public C2009_GC_FRIEND_PVP_AGREE_PUSH()
	{
		
	}

    public Int16 status
    { get;set;}

    public Int64 playerId
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.playerId = rnp.ReadLong();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6107);
		wnp.Write(status);
		wnp.Write(playerId);
    }
    #endregion
}

/// <summary>
/// A status-only message under second short 6108.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_PVP_START : ProtocolBase
{
    public const int CmdKey = 20096108;
	public C2009_GC_FRIEND_PVP_START()
	{
		
	}

    public Int16 status
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6108);
		wnp.Write(status);
    }
    #endregion
}

/// <summary>
/// After the header come an Int16 status, four Int32 amounts and a single Byte result, all in the
/// order listed. The byte is last, so it must stay last in both methods.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_PVP_FINISH : ProtocolBase
{
    public const int CmdKey = 20096109;
	public C2009_GC_FRIEND_PVP_FINISH()
	{
		
	}

    public Int16 status
    { get;set;}

    public Int32 gold
    { get;set;}

    public Int32 diamond
    { get;set;}

    public Int32 experience
    { get;set;}

    public Int32 debris
    { get;set;}

    public Byte result
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		// The four Int32 reads must keep the order gold, diamond, experience, debris. They share
		// one type, so a swap would not fail; it would silently put the values into the wrong
		// fields.
		this.gold = rnp.ReadInt();
		this.diamond = rnp.ReadInt();
		this.experience = rnp.ReadInt();
		this.debris = rnp.ReadInt();
		// ReadByte yields one unsigned byte, so result can only carry values from 0 to 255.
		this.result = rnp.ReadByte();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6109);
		wnp.Write(status);
		wnp.Write(gold);
		wnp.Write(diamond);
		wnp.Write(experience);
		wnp.Write(debris);
		wnp.Write(result);
    }
    #endregion
}

/// <summary>
/// A header with second short 6110, then one Int64 player id.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2009_CG_FRIEND_PVP_REFUSE_6110 : ProtocolBase
{
	public C2009_CG_FRIEND_PVP_REFUSE_6110()
	{
		
	}

    public Int64 playerId
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.playerId = rnp.ReadLong();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6110);
		wnp.Write(playerId);
    }
    #endregion
}

/// <summary>
/// A status-only message under second short 6111.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_PVP_REFUSE : ProtocolBase
{
    public const int CmdKey = 20096111;
	public C2009_GC_FRIEND_PVP_REFUSE()
	{
		
	}

    public Int16 status
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6111);
		wnp.Write(status);
    }
    #endregion
}

/// <summary>
/// A status, then a player id, under second short 6112.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_PVP_REFUSE_PUSH : ProtocolBase
{
    public const int CmdKey = 20096112;
	public C2009_GC_FRIEND_PVP_REFUSE_PUSH()
	{
		
	}

    public Int16 status
    { get;set;}

    public Int64 playerId
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.playerId = rnp.ReadLong();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6112);
		wnp.Write(status);
		wnp.Write(playerId);
    }
    #endregion
}

/// <summary>
/// The message has no payload; the header with second short 6113 is all there is.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2009_CG_FRIEND_PVP_ALL_REFUSE_6113 : ProtocolBase
{
	public C2009_CG_FRIEND_PVP_ALL_REFUSE_6113()
	{
		
	}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6113);
    }
    #endregion
}

/// <summary>
/// A status-only message under second short 6114.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_PVP_ALL_REFUSE : ProtocolBase
{
    public const int CmdKey = 20096114;
	public C2009_GC_FRIEND_PVP_ALL_REFUSE()
	{
		
	}

    public Int16 status
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6114);
		wnp.Write(status);
    }
    #endregion
}

/// <summary>
/// The single field is a string. How it is length-prefixed and encoded is set by
/// ReadNetPacket.ReadString and the string overload of WriteNetPacket.Write, so both sides must use
/// that same pair.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2009_CG_FRIEND_FIND_6117 : ProtocolBase
{
	public C2009_CG_FRIEND_FIND_6117()
	{
		
	}

    public string playerName
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.playerName = rnp.ReadString();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6117);
		wnp.Write(playerName);
    }
    #endregion
}

/// <summary>
/// A status, then a counted list of listFriend entries. The list uses the same Int16-count pattern
/// as C2009_GC_FRIEND_ADD_LIST.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2009_GC_FRIEND_FIND : ProtocolBase
{
    public const int CmdKey = 20096118;
	public C2009_GC_FRIEND_FIND()
	{
		
	}

    public Int16 status
    { get;set;}

    public listFriend[] playerList
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
        {
            // The Int16 count caps the list at 32767 entries. A negative value makes the array
            // allocation throw.
            int arrayLength = rnp.ReadShort();
            playerList = new listFriend[arrayLength];
            for(int j = 0; j < arrayLength; j++)
            {
                playerList[j] = new listFriend();
                // Entries are decoded back to back. Each listFriend must consume exactly the bytes
                // its Write produced.
                playerList[j].Read(rnp);
            }
        }
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6118);
		wnp.Write(status);
        {
            // A null playerList is sent as an empty list, so the reader gets a zero-length array
            // rather than null.
            var arrayLength =  playerList == null ? 0 : playerList.Length;
            wnp.Write((Int16)arrayLength);
            for(int j = 0; j < arrayLength; j++)
            {
                playerList[j].Write(wnp);
            }
        }
    }
    #endregion
}

/// <summary>
/// A header with second short 6119, then one Int64 player id.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2009_CG_FRIEND_DETAIL_6119 : ProtocolBase
{
	public C2009_CG_FRIEND_DETAIL_6119()
	{
		
	}

    public Int64 playerId
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.playerId = rnp.ReadLong();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6119);
		wnp.Write(playerId);
    }
    #endregion
}

/// <summary>
/// After the header come a status, an Int32 main_strategos, and a counted list of
/// listFriendStrategos. The Int32 sits between the status and the count, so the read order is
/// header, status, int, count, entries.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_DETAIL : ProtocolBase
{
    public const int CmdKey = 20096120;
	public C2009_GC_FRIEND_DETAIL()
	{
		
	}

    public Int16 status
    { get;set;}

    public Int32 main_strategos
    { get;set;}

    public listFriendStrategos[] strategosList
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.main_strategos = rnp.ReadInt();
        {
            // The count is read only after main_strategos. Moving that ReadInt would make the
            // count come from the wrong bytes.
            int arrayLength = rnp.ReadShort();
            strategosList = new listFriendStrategos[arrayLength];
            for(int j = 0; j < arrayLength; j++)
            {
                strategosList[j] = new listFriendStrategos();
                strategosList[j].Read(rnp);
            }
        }
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6120);
		wnp.Write(status);
		wnp.Write(main_strategos);
        {
            // A null strategosList is sent as count zero, and more than 32767 entries would not
            // survive the Int16 cast.
            var arrayLength =  strategosList == null ? 0 : strategosList.Length;
            wnp.Write((Int16)arrayLength);
            for(int j = 0; j < arrayLength; j++)
            {
                strategosList[j].Write(wnp);
            }
        }
    }
    #endregion
}

/// <summary>
/// A status, then an Int32 upper limit. The limit is passed through as is, with no bounds applied
/// in either method.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_UPPER_LIMIT : ProtocolBase
{
    public const int CmdKey = 20096121;
	public C2009_GC_FRIEND_UPPER_LIMIT()
	{
		
	}

    public Int16 status
    { get;set;}

    public Int32 upperLimit
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.upperLimit = rnp.ReadInt();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6121);
		wnp.Write(status);
		wnp.Write(upperLimit);
    }
    #endregion
}

/// <summary>
/// A status, an Int64 player id and a string name, in that order. The string comes last, so its
/// variable length does not move the fixed-width fields before it.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2009_GC_FRIEND_UPDATE_NAME : ProtocolBase
{
    public const int CmdKey = 20096122;
	public C2009_GC_FRIEND_UPDATE_NAME()
	{
		
	}

    public Int16 status
    { get;set;}

    public Int64 playerId
    { get;set;}

    public string name
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.playerId = rnp.ReadLong();
		this.name = rnp.ReadString();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6122);
		wnp.Write(status);
		wnp.Write(playerId);
		wnp.Write(name);
    }
    #endregion
}

/// <summary>
/// A status, then an Int32 battle type. The number is carried unchanged, and its meaning is not
/// interpreted here.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2009_GC_FRIEND_READ_BATTLE_FAIL : ProtocolBase
{
    public const int CmdKey = 20096123;
	public C2009_GC_FRIEND_READ_BATTLE_FAIL()
	{
		
	}

    public Int16 status
    { get;set;}

    public Int32 battleType
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.battleType = rnp.ReadInt();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6123);
		wnp.Write(status);
		wnp.Write(battleType);
    }
    #endregion
}

/// <summary>
/// The message has no payload; only the header with second short 6124 is sent.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2009_CG_FRIEND_APPLY_AGREE_ALL_6124 : ProtocolBase
{
	public C2009_CG_FRIEND_APPLY_AGREE_ALL_6124()
	{
		
	}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6124);
    }
    #endregion
}

/// <summary>
/// A status-only message under second short 6125.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_APPLY_AGREE_ALL : ProtocolBase
{
    public const int CmdKey = 20096125;
	public C2009_GC_FRIEND_APPLY_AGREE_ALL()
	{
		
	}

    public Int16 status
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6125);
		wnp.Write(status);
    }
    #endregion
}

/// <summary>
/// A status, then a counted list of listFriendAll entries.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_AGREE_ALL : ProtocolBase
{
    public const int CmdKey = 20096126;
	public C2009_GC_FRIEND_AGREE_ALL()
	{
		
	}

    public Int16 status
    { get;set;}

    public listFriendAll[] friendAllList
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
        {
            // The same Int16-count rule applies: zero gives an empty array, and a negative value
            // throws on allocation.
            int arrayLength = rnp.ReadShort();
            friendAllList = new listFriendAll[arrayLength];
            for(int j = 0; j < arrayLength; j++)
            {
                friendAllList[j] = new listFriendAll();
                friendAllList[j].Read(rnp);
            }
        }
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6126);
		wnp.Write(status);
        {
            // A null friendAllList goes out as a count of zero, and entries beyond 32767 would not
            // fit the Int16 count.
            var arrayLength =  friendAllList == null ? 0 : friendAllList.Length;
            wnp.Write((Int16)arrayLength);
            for(int j = 0; j < arrayLength; j++)
            {
                friendAllList[j].Write(wnp);
            }
        }
    }
    #endregion
}

/// <summary>
/// The message has no payload; only the header with second short 6127 is sent.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2009_CG_FRIEND_GET_GIVE_RATION_6127 : ProtocolBase
{
	public C2009_CG_FRIEND_GET_GIVE_RATION_6127()
	{
		
	}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6127);
    }
    #endregion
}

/// <summary>
/// A status, two Int32 counters, then a counted list of listFriendGiveRation. Both counters come
/// before the count, so the list's bytes start only after eight bytes' worth of Int32 reads have
/// been consumed.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2009_GC_FRIEND_GET_GIVE_RATION : ProtocolBase
{
    public const int CmdKey = 20096128;
	public C2009_GC_FRIEND_GET_GIVE_RATION()
	{
		
	}

    public Int16 status
    { get;set;}

    public Int32 leftRation
    { get;set;}

    public Int32 leftGiveCount
    { get;set;}

    public listFriendGiveRation[] friendGiveRationList
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.leftRation = rnp.ReadInt();
		this.leftGiveCount = rnp.ReadInt();
        {
            // The count is read after leftGiveCount. Reordering the two ReadInt calls would swap
            // leftRation and leftGiveCount without any error.
            int arrayLength = rnp.ReadShort();
            friendGiveRationList = new listFriendGiveRation[arrayLength];
            for(int j = 0; j < arrayLength; j++)
            {
                friendGiveRationList[j] = new listFriendGiveRation();
                friendGiveRationList[j].Read(rnp);
            }
        }
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6128);
		wnp.Write(status);
		wnp.Write(leftRation);
		wnp.Write(leftGiveCount);
        {
            // A null list is sent as count zero. Each element writes itself after the count in
            // array order and must be non-null.
            var arrayLength =  friendGiveRationList == null ? 0 : friendGiveRationList.Length;
            wnp.Write((Int16)arrayLength);
            for(int j = 0; j < arrayLength; j++)
            {
                friendGiveRationList[j].Write(wnp);
            }
        }
    }
    #endregion
}

/// <summary>
/// One Int64 friend id follows the header with second short 6129.
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2009_CG_FRIEND_GIVE_RATION_6129 : ProtocolBase
{
	public C2009_CG_FRIEND_GIVE_RATION_6129()
	{
		
	}

    public Int64 friendId
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.friendId = rnp.ReadLong();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6129);
		wnp.Write(friendId);
    }
    #endregion
}

/// <summary>
/// A status, the Int64 friend id, then an Int32 leftGiveCount. The mixed widths (16, 64, 32 bits)
/// make the order of the three reads and writes critical.
/// </summary>
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2009_GC_FRIEND_GIVE_RATION : ProtocolBase
{
    public const int CmdKey = 20096130;
	public C2009_GC_FRIEND_GIVE_RATION()
	{
		
	}

    public Int16 status
    { get;set;}

    public Int64 friendId
    { get;set;}

    public Int32 leftGiveCount
    { get;set;}

    #region ProtocolBase 成员
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.friendId = rnp.ReadLong();
		this.leftGiveCount = rnp.ReadInt();
    }
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
		wnp.Write((Int16)2009);
		wnp.Write((Int16)6130);
		wnp.Write(status);
		wnp.Write(friendId);
		wnp.Write(leftGiveCount);
    }
    #endregion
}


#endregion
