/*
 * Defines four command-group 2022 messages with sub-ids 8020 to 8023. Each Write emits 2022 and
 * its sub-id as two shorts, then its fields. Each Read skips those two shorts and reads the fields
 * back in the same order.
 */
using UnityEngine;
using Net.Package;
using System.Reflection;


/// <summary>
/// Carries one int newGuidModelId under sub-id 8020 and has no CmdKey.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2022_CG_NEWGUID_SAVE_8020 : ProtocolBase
{
    public C2022_CG_NEWGUID_SAVE_8020()
    {
    }

    public int newGuidModelId
    {
        get;
        set;
    }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();				//CMD1
        rnp.ReadShort();				//CMD2

        newGuidModelId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2022);				//CMD1
        wnp.Write((short)8020);				//CMD2

        wnp.Write(newGuidModelId);
    }

}

/// <summary>
/// 新手写入
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2022_GC_NEWGUID_SAVE : ProtocolBase
{
    /// <summary>
    /// 2022 * 10000 + 8021 = 20228021.
    /// </summary>
    public const int CmdKey = 20228021;
    public C2022_GC_NEWGUID_SAVE()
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
        wnp.Write((short)2022);				//CMD1
        wnp.Write((short)8021);				//CMD2

        wnp.Write(status);
    }

}

/// <summary>
/// Has no fields: the message is only the header pair 2022/8022. Read consumes both shorts so the
/// stream moves past it.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2022_CG_NEWGUID_REQUEST_8022 : ProtocolBase
{
    public C2022_CG_NEWGUID_REQUEST_8022()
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
        wnp.Write((short)2022);				//CMD1
        wnp.Write((short)8022);				//CMD2
    }

}

/// <summary>
/// 新手请求
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2022_GC_NEWGUID_REQUEST : ProtocolBase
{
    /// <summary>
    /// 2022 * 10000 + 8023 = 20228023.
    /// </summary>
    public const int CmdKey = 20228023;
    public C2022_GC_NEWGUID_REQUEST()
    {
    }

    public short status
    {
        get;
        set;
    }
    public int newGuidModelId
    {
        get;
        set;
    }
    public listNewGuid[] newGuidList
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
        newGuidModelId = rnp.ReadInt();
        // newGuidModelId comes before the list. The list count is a short, a count of 0 gives an
        // empty array, and each listNewGuid reads its own bytes in turn.
        int newGuidList_len = rnp.ReadShort();
        newGuidList = new listNewGuid[newGuidList_len];
        for(int i = 0; i < newGuidList_len; i++)
        {
            newGuidList[i] = new listNewGuid();
            newGuidList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2022);				//CMD1
        wnp.Write((short)8023);				//CMD2

        wnp.Write(status);
        wnp.Write(newGuidModelId);
        // A null list is sent as count 0. The count must fit a short, and every element must be
        // non-null because Write is called on each.
        int newGuidList_len = newGuidList == null? 0 : newGuidList.Length;
        wnp.Write((short)newGuidList_len);
        for(int i = 0; i < newGuidList_len; i++)
        {
            newGuidList[i].Write(wnp);
        }
    }

}
