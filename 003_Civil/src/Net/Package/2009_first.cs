/*
 * Defines the friend ration packets. Request classes are filled by the caller and serialized with
 * Write, and reply or push classes are filled from the stream with Read. Each Write starts with
 * two Int16 values, the module number 2009 and then the command number. Each Read consumes those
 * same two shorts before the body, so Read and Write must keep the same field order. A reply's
 * CmdKey is module × 10000 + command, and a reply's command is one above its request's.
 */
using System;
using Net.Package;

namespace Net.Package
{

/// <summary>
/// C2009_CG_FRIEND_RECEIVE_RATION_6131
/// 请求领取体力
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2009_CG_FRIEND_RECEIVE_RATION_6131 : ProtocolBase
{
    public C2009_CG_FRIEND_RECEIVE_RATION_6131()
    {
    }

    public Int32 id
    {
        get;
        set;
    }
    public Byte isBack
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        // The two header shorts are read and discarded without being compared to 2009 and 6131, so
        // the stream must already be positioned at a packet of this type.
        rnp.ReadShort();
        rnp.ReadShort();
        id = rnp.ReadInt();
        isBack = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // The header pair 2009, 6131 identifies this request; the reply class below uses the next
        // command, 6132.
        wnp.Write((Int16)2009);
        wnp.Write((Int16)6131);
        wnp.Write(id);
        wnp.Write(isBack);
    }
}


/// <summary>
/// C2009_GC_FRIEND_RECEIVE_RATION
/// 领取体力返回
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2009_GC_FRIEND_RECEIVE_RATION : ProtocolBase
{
    /// <summary>
    /// Packs module and command into one Int32: 2009 * 10000 + 6132 = 20096132. This works because
    /// the command numbers here stay below 10000.
    /// </summary>
    public const int CmdKey = 20096132;
    public C2009_GC_FRIEND_RECEIVE_RATION()
    {
    }

    public Int16 status
    {
        get;
        set;
    }
    public Int32 id
    {
        get;
        set;
    }
    public Byte isBack
    {
        get;
        set;
    }
    public Int32 leftRation
    {
        get;
        set;
    }
    public Int32 leftGiveCount
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // status is the first body field. After it the reply repeats the request's id and isBack
        // fields, then adds leftRation and leftGiveCount.
        status = rnp.ReadShort();
        id = rnp.ReadInt();
        isBack = rnp.ReadByte();
        leftRation = rnp.ReadInt();
        leftGiveCount = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2009);
        wnp.Write((Int16)6132);
        wnp.Write(status);
        wnp.Write(id);
        wnp.Write(isBack);
        wnp.Write(leftRation);
        wnp.Write(leftGiveCount);
    }
}


/// <summary>
/// C2009_CG_FRIEND_RECEIVE_ALL_RATION_6133
/// 一键发送或领取体力
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2009_CG_FRIEND_RECEIVE_ALL_RATION_6133 : ProtocolBase
{
    public C2009_CG_FRIEND_RECEIVE_ALL_RATION_6133()
    {
    }

    /// <summary>
    /// Here id is a Byte rather than the Int32 used by 6131, so only values 0 to 255 can be sent.
    /// </summary>
    public Byte id
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        id = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2009);
        wnp.Write((Int16)6133);
        wnp.Write(id);
    }
}


/// <summary>
/// C2009_GC_FRIEND_RECEIVE_ALL_RATION
/// 一键发送体力/领取信息
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2009_GC_FRIEND_RECEIVE_ALL_RATION : ProtocolBase
{
    public const int CmdKey = 20096134;
    public C2009_GC_FRIEND_RECEIVE_ALL_RATION()
    {
    }

    public Int16 status
    {
        get;
        set;
    }
    public listFriendGiveId[] friendGiveIdList
    {
        get;
        set;
    }
    public Int32 backCount
    {
        get;
        set;
    }
    public Int32 leftRation
    {
        get;
        set;
    }
    public Int32 leftGiveCount
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        // The list is prefixed by a 16-bit count, and each listFriendGiveId entry then reads its
        // own fields. A count of 0 yields an empty array, so after Read the list is never null.
        Int32 friendGiveIdListSize = rnp.ReadShort();
        friendGiveIdList = new listFriendGiveId[friendGiveIdListSize];
        for (Int32 i = 0; i < friendGiveIdListSize; i++) {
            friendGiveIdList[i] = new listFriendGiveId();
            friendGiveIdList[i].Read(rnp);
        }
        // The three Int32 totals follow the list, so they can only be read after every entry has
        // consumed its bytes.
        backCount = rnp.ReadInt();
        leftRation = rnp.ReadInt();
        leftGiveCount = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2009);
        wnp.Write((Int16)6134);
        wnp.Write(status);
        // A null list is written as count 0, which Read turns back into an empty array. The count
        // goes out as Int16, so the list must hold at most 32767 entries for the count to match
        // the entries written.
        Int32 friendGiveIdListSize = friendGiveIdList == null ? 0 : friendGiveIdList.Length;
        wnp.Write((Int16)friendGiveIdListSize);
        for (Int32 i = 0; i < friendGiveIdListSize; i++) {
            // Every element must be non-null, because Write is called on each entry directly.
            friendGiveIdList[i].Write(wnp);
        }
        wnp.Write(backCount);
        wnp.Write(leftRation);
        wnp.Write(leftGiveCount);
    }
}


/// <summary>
/// C2009_GC_FRIEND_PUSH_GIVE_RATION
/// 推送赠送
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2009_GC_FRIEND_PUSH_GIVE_RATION : ProtocolBase
{
    /// <summary>
    /// 2009 * 10000 + 6136 = 20096136. No request class here uses command 6135.
    /// </summary>
    public const int CmdKey = 20096136;
    public C2009_GC_FRIEND_PUSH_GIVE_RATION()
    {
    }

    public Int16 status
    {
        get;
        set;
    }
    public Int32 id
    {
        get;
        set;
    }
    public Int64 frinedId
    {
        get;
        set;
    }
    public Int32 iconId
    {
        get;
        set;
    }
    public string name
    {
        get;
        set;
    }
    public Int64 time
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // After status come two ids: id as Int32 and frinedId as Int64. Reading frinedId with
        // ReadInt would misalign iconId, name and time.
        status = rnp.ReadShort();
        id = rnp.ReadInt();
        frinedId = rnp.ReadLong();
        iconId = rnp.ReadInt();
        // name is the only variable-length field, so time can only be located after the string has
        // been read.
        name = rnp.ReadString();
        time = rnp.ReadLong();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2009);
        wnp.Write((Int16)6136);
        wnp.Write(status);
        wnp.Write(id);
        wnp.Write(frinedId);
        wnp.Write(iconId);
        wnp.Write(name);
        wnp.Write(time);
    }
}

}
