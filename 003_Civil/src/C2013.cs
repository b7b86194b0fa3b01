/*
 * Defines the wire messages of command group 2013 on the same pattern: Write emits 2013 and a
 * sub-id as two shorts and then the fields, and Read skips those shorts and reads the fields back
 * in the same order. Classes with a CmdKey start with a status short, and C2013_GC_ADD_MISSION
 * follows it with a counted list. The others carry a single int or string, or nothing but the
 * header.
 */
using UnityEngine;
using Net.Package;
using System.Reflection;


/// <summary>
/// 添加任务
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2013_GC_ADD_MISSION : ProtocolBase
{
    /// <summary>
    /// 2013 * 10000 + 1008 = 20131008.
    /// </summary>
    public const int CmdKey = 20131008;
    public C2013_GC_ADD_MISSION()
    {
    }

    public short status
    {
        get;
        set;
    }
    public listAddMission[] missionAddList
    {
        get;
        set;
    }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();				//CMD1
        rnp.ReadShort();				//CMD2

        status = rnp.ReadShort();
        // The short count sizes the array, and a count of 0 leaves an empty array rather than
        // null. Each listAddMission then reads its own bytes in turn.
        int missionAddList_len = rnp.ReadShort();
        missionAddList = new listAddMission[missionAddList_len];
        for(int i = 0; i < missionAddList_len; i++)
        {
            missionAddList[i] = new listAddMission();
            missionAddList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2013);				//CMD1
        wnp.Write((short)1008);				//CMD2

        wnp.Write(status);
        // A null list goes out as count 0. The count is cast to short, and every element must be
        // non-null since Write is called on each.
        int missionAddList_len = missionAddList == null? 0 : missionAddList.Length;
        wnp.Write((short)missionAddList_len);
        for(int i = 0; i < missionAddList_len; i++)
        {
            missionAddList[i].Write(wnp);
        }
    }

}

/// <summary>
/// Carries one int talkId under sub-id 1009 and has no CmdKey.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2013_CG_MISSION_TALK_1009 : ProtocolBase
{
    public C2013_CG_MISSION_TALK_1009()
    {
    }

    public int talkId
    {
        get;
        set;
    }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();				//CMD1
        rnp.ReadShort();				//CMD2

        talkId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2013);				//CMD1
        wnp.Write((short)1009);				//CMD2

        wnp.Write(talkId);
    }

}

/// <summary>
/// 执行任务对话
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2013_GC_MISSION_TALK : ProtocolBase
{
    /// <summary>
    /// 2013 * 10000 + 1010 = 20131010. Only status follows the header.
    /// </summary>
    public const int CmdKey = 20131010;
    public C2013_GC_MISSION_TALK()
    {
    }

    public short status
    {
        get;
        set;
    }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();				//CMD1
        rnp.ReadShort();				//CMD2

        status = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2013);				//CMD1
        wnp.Write((short)1010);				//CMD2

        wnp.Write(status);
    }

}

/// <summary>
/// Carries one string name under sub-id 1011 and has no CmdKey.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2013_CG_MISSION_PLAYER_NAME_1011 : ProtocolBase
{
    public C2013_CG_MISSION_PLAYER_NAME_1011()
    {
    }

    public string name
    {
        get;
        set;
    }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();				//CMD1
        rnp.ReadShort();				//CMD2

        name = rnp.ReadString();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2013);				//CMD1
        wnp.Write((short)1011);				//CMD2

        wnp.Write(name);
    }

}

/// <summary>
/// 主角姓名
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2013_GC_MISSION_PLAYER_NAME : ProtocolBase
{
    /// <summary>
    /// 2013 * 10000 + 1012 = 20131012.
    /// </summary>
    public const int CmdKey = 20131012;
    public C2013_GC_MISSION_PLAYER_NAME()
    {
    }

    public short status
    {
        get;
        set;
    }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();				//CMD1
        rnp.ReadShort();				//CMD2

        status = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2013);				//CMD1
        wnp.Write((short)1012);				//CMD2

        wnp.Write(status);
    }

}

/// <summary>
/// Has no fields: the whole message is the header pair 2013/1013. Read still consumes both shorts
/// so the stream moves past this message.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2013_CG_FRISH_BATTLE_1013 : ProtocolBase
{
    public C2013_CG_FRISH_BATTLE_1013()
    {
    }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();				//CMD1
        rnp.ReadShort();				//CMD2
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2013);				//CMD1
        wnp.Write((short)1013);				//CMD2
    }

}

/// <summary>
/// 开战斗
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2013_GC_FRISH_BATTLE : ProtocolBase
{
    /// <summary>
    /// 2013 * 10000 + 1014 = 20131014.
    /// </summary>
    public const int CmdKey = 20131014;
    public C2013_GC_FRISH_BATTLE()
    {
    }

    public short status
    {
        get;
        set;
    }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();				//CMD1
        rnp.ReadShort();				//CMD2

        status = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2013);				//CMD1
        wnp.Write((short)1014);				//CMD2

        wnp.Write(status);
    }

}
