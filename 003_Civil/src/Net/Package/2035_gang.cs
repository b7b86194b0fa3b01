/*
 * Defines the gang packets of module 2035. Requests use odd commands from 1001 to 1021, and each
 * has a reply class one number higher; replies 1004 and 1024 have no request class here. Each
 * Write emits the Int16 pair 2035 and the command before the body, and each Read discards those
 * two shorts and then reads the body in the order Write uses. Every reply begins its body with an
 * Int16 status, and list replies then give a 16-bit count followed by that many self-serializing
 * entries. CmdKey joins both numbers as 2035 * 10000 + command, e.g. 20351002 for 1002.
 */
using System;
using Net.Package;

namespace Net.Package
{

/// <summary>
/// C2035_CG_GET_GANG_1001
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_CG_GET_GANG_1001 : ProtocolBase
{
    public C2035_CG_GET_GANG_1001()
    {
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        // The request has no body, so Read just skips the 2035, 1001 header.
        rnp.ReadShort();
        rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // The header is the whole packet; the reply class with command 1002 follows.
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1001);
    }
}


/// <summary>
/// C2035_GC_GET_GANG_LIST
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_GC_GET_GANG_LIST : ProtocolBase
{
    /// <summary>
    /// 20351002 = 2035 * 10000 + 1002, one command above the 1001 request.
    /// </summary>
    public const int CmdKey = 20351002;
    public C2035_GC_GET_GANG_LIST()
    {
    }

    public Int16 status
    {
        get;
        set;
    }
    public listGang[] gangList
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
        // The gang count is a 16-bit value held in an Int32, and each listGang entry then reads
        // its own fields. A count of 0 gives an empty, non-null array.
        Int32 gangListSize = rnp.ReadShort();
        gangList = new listGang[gangListSize];
        for (Int32 i = 0; i < gangListSize; i++) {
            gangList[i] = new listGang();
            gangList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1002);
        wnp.Write(status);
        // Null is sent as an empty list. The count is cast to Int16, so the array must hold at
        // most 32767 entries, each non-null.
        Int32 gangListSize = gangList == null ? 0 : gangList.Length;
        wnp.Write((Int16)gangListSize);
        for (Int32 i = 0; i < gangListSize; i++) {
            gangList[i].Write(wnp);
        }
    }
}


/// <summary>
/// C2035_GC_GET_GANG
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_GC_GET_GANG : ProtocolBase
{
    /// <summary>
    /// 20351004 = 2035 * 10000 + 1004; no request class here uses command 1003.
    /// </summary>
    public const int CmdKey = 20351004;
    public C2035_GC_GET_GANG()
    {
    }

    public Int16 status
    {
        get;
        set;
    }
    public string gangNotice
    {
        get;
        set;
    }
    public Byte job
    {
        get;
        set;
    }
    public Byte isApply
    {
        get;
        set;
    }
    public Int64 dismissTime
    {
        get;
        set;
    }
    public Int64 gangId
    {
        get;
        set;
    }
    public Int32 iconId
    {
        get;
        set;
    }
    public string gangName
    {
        get;
        set;
    }
    public Int32 gangLevel
    {
        get;
        set;
    }
    public string leaderName
    {
        get;
        set;
    }
    public Int16 gangNum
    {
        get;
        set;
    }
    public Int16 gangMaxNum
    {
        get;
        set;
    }
    public Int32 cont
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
        // The body mixes three strings with fixed-size numbers. Because gangNotice, gangName and
        // leaderName vary in length, each later field can only be found by reading every earlier
        // one in exactly this order.
        gangNotice = rnp.ReadString();
        job = rnp.ReadByte();
        isApply = rnp.ReadByte();
        // dismissTime and gangId are 64-bit values read with ReadLong; reading either with ReadInt
        // would shift everything after it.
        dismissTime = rnp.ReadLong();
        gangId = rnp.ReadLong();
        iconId = rnp.ReadInt();
        gangName = rnp.ReadString();
        gangLevel = rnp.ReadInt();
        leaderName = rnp.ReadString();
        // gangNum and gangMaxNum are Int16 values read with ReadShort, and cont closes the body as
        // an Int32.
        gangNum = rnp.ReadShort();
        gangMaxNum = rnp.ReadShort();
        cont = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1004);
        // The order matches Read, so a packet built here reads back field for field.
        wnp.Write(status);
        wnp.Write(gangNotice);
        wnp.Write(job);
        wnp.Write(isApply);
        wnp.Write(dismissTime);
        wnp.Write(gangId);
        wnp.Write(iconId);
        wnp.Write(gangName);
        wnp.Write(gangLevel);
        wnp.Write(leaderName);
        wnp.Write(gangNum);
        wnp.Write(gangMaxNum);
        wnp.Write(cont);
    }
}


/// <summary>
/// C2035_CG_GET_APPLYES_1005
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_CG_GET_APPLYES_1005 : ProtocolBase
{
    public C2035_CG_GET_APPLYES_1005()
    {
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        // Header only; the 1006 reply carries the applyList.
        rnp.ReadShort();
        rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1005);
    }
}


/// <summary>
/// C2035_GC_GET_APPLYES
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_GC_GET_APPLYES : ProtocolBase
{
    public const int CmdKey = 20351006;
    public C2035_GC_GET_APPLYES()
    {
    }

    public Int16 status
    {
        get;
        set;
    }
    public listApply[] applyList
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
        // Same list layout as the gang list: a 16-bit count, then each listApply reads itself.
        // Zero entries give an empty array.
        Int32 applyListSize = rnp.ReadShort();
        applyList = new listApply[applyListSize];
        for (Int32 i = 0; i < applyListSize; i++) {
            applyList[i] = new listApply();
            applyList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1006);
        wnp.Write(status);
        // A null applyList is sent as 0 entries. The count must fit Int16, and every entry must be
        // non-null.
        Int32 applyListSize = applyList == null ? 0 : applyList.Length;
        wnp.Write((Int16)applyListSize);
        for (Int32 i = 0; i < applyListSize; i++) {
            applyList[i].Write(wnp);
        }
    }
}


/// <summary>
/// C2035_CG_APPLY_GANG_1007
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_CG_APPLY_GANG_1007 : ProtocolBase
{
    public C2035_CG_APPLY_GANG_1007()
    {
    }

    /// <summary>
    /// gangId is Int64, the same width as gangId in C2035_GC_GET_GANG.
    /// </summary>
    public Int64 gangId
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // gangId is the only body field and is read as a 64-bit value.
        gangId = rnp.ReadLong();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1007);
        wnp.Write(gangId);
    }
}


/// <summary>
/// C2035_GC_APPLY_GANG
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_GC_APPLY_GANG : ProtocolBase
{
    public const int CmdKey = 20351008;
    public C2035_GC_APPLY_GANG()
    {
    }

    public Int16 status
    {
        get;
        set;
    }
    public Int64 gangId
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
        // The reply carries a gangId after status, in the same Int64 form as the 1007 request.
        gangId = rnp.ReadLong();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1008);
        wnp.Write(status);
        wnp.Write(gangId);
    }
}


/// <summary>
/// C2035_CG_CREATE_GANG_1009
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_CG_CREATE_GANG_1009 : ProtocolBase
{
    public C2035_CG_CREATE_GANG_1009()
    {
    }

    public string gangName
    {
        get;
        set;
    }
    public Int32 iconId
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // gangName is read before iconId. Because the string has variable length, iconId's
        // position depends on it.
        gangName = rnp.ReadString();
        iconId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1009);
        wnp.Write(gangName);
        wnp.Write(iconId);
    }
}


/// <summary>
/// C2035_GC_CREATE_GANG
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_GC_CREATE_GANG : ProtocolBase
{
    public const int CmdKey = 20351010;
    public C2035_GC_CREATE_GANG()
    {
    }

    public Int16 status
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // The create reply holds only status, with no gang id.
        status = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1010);
        wnp.Write(status);
    }
}


/// <summary>
/// C2035_CG_HANDLE_APPLYES_1011
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_CG_HANDLE_APPLYES_1011 : ProtocolBase
{
    public C2035_CG_HANDLE_APPLYES_1011()
    {
    }

    public Int64 playerId
    {
        get;
        set;
    }
    public Byte isAgree
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // The body is playerId (Int64) followed by the one-byte isAgree.
        playerId = rnp.ReadLong();
        isAgree = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1011);
        wnp.Write(playerId);
        wnp.Write(isAgree);
    }
}


/// <summary>
/// C2035_GC_HANDLE_APPLYES
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_GC_HANDLE_APPLYES : ProtocolBase
{
    public const int CmdKey = 20351012;
    public C2035_GC_HANDLE_APPLYES()
    {
    }

    public Int16 status
    {
        get;
        set;
    }
    public Int64 playerId
    {
        get;
        set;
    }
    public Byte isAgree
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // After status, the reply repeats the request's two fields, playerId and isAgree, in the
        // same order.
        status = rnp.ReadShort();
        playerId = rnp.ReadLong();
        isAgree = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1012);
        wnp.Write(status);
        wnp.Write(playerId);
        wnp.Write(isAgree);
    }
}


/// <summary>
/// C2035_CG_APPOINT_1013
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_CG_APPOINT_1013 : ProtocolBase
{
    public C2035_CG_APPOINT_1013()
    {
    }

    public Int64 playerId
    {
        get;
        set;
    }
    public Byte job
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // The body is playerId then the job byte. job is a Byte here, as in C2035_GC_GET_GANG, so
        // values run from 0 to 255.
        playerId = rnp.ReadLong();
        job = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1013);
        wnp.Write(playerId);
        wnp.Write(job);
    }
}


/// <summary>
/// C2035_GC_APPOINT
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_GC_APPOINT : ProtocolBase
{
    public const int CmdKey = 20351014;
    public C2035_GC_APPOINT()
    {
    }

    public Int16 status
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // status is the whole body.
        status = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1014);
        wnp.Write(status);
    }
}


/// <summary>
/// C2035_CG_GANG_KICK_1015
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_CG_GANG_KICK_1015 : ProtocolBase
{
    public C2035_CG_GANG_KICK_1015()
    {
    }

    public Int64 playerId
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // playerId is the only field of the kick request.
        playerId = rnp.ReadLong();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1015);
        wnp.Write(playerId);
    }
}


/// <summary>
/// C2035_GC_GANG_KICK
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_GC_GANG_KICK : ProtocolBase
{
    public const int CmdKey = 20351016;
    public C2035_GC_GANG_KICK()
    {
    }

    public Int16 status
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // As with the other gang replies, status alone makes up the body.
        status = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1016);
        wnp.Write(status);
    }
}


/// <summary>
/// C2035_CG_SET_INFO_1017
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_CG_SET_INFO_1017 : ProtocolBase
{
    public C2035_CG_SET_INFO_1017()
    {
    }

    public Int32 iconId
    {
        get;
        set;
    }
    public string gangNotice
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // iconId comes before gangNotice here, unlike C2035_CG_CREATE_GANG_1009, which puts its
        // string first.
        iconId = rnp.ReadInt();
        gangNotice = rnp.ReadString();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1017);
        wnp.Write(iconId);
        wnp.Write(gangNotice);
    }
}


/// <summary>
/// C2035_GC_SET_INFO
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_GC_SET_INFO : ProtocolBase
{
    public const int CmdKey = 20351018;
    public C2035_GC_SET_INFO()
    {
    }

    public Int16 status
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // The body is status alone; the iconId and gangNotice from the 1017 request are not sent
        // back in this packet.
        status = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1018);
        wnp.Write(status);
    }
}


/// <summary>
/// C2035_CG_GET_SHOP_1019
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_CG_GET_SHOP_1019 : ProtocolBase
{
    public C2035_CG_GET_SHOP_1019()
    {
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        // Header only; gang coin and goods come back in the 1020 reply.
        rnp.ReadShort();
        rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1019);
    }
}


/// <summary>
/// C2035_GC_GET_SHOP
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_GC_GET_SHOP : ProtocolBase
{
    public const int CmdKey = 20351020;
    public C2035_GC_GET_SHOP()
    {
    }

    public Int16 status
    {
        get;
        set;
    }
    public Int32 gangCoin
    {
        get;
        set;
    }
    public gangListGoods[] goodsList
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
        // gangCoin sits between status and the goods count, so it must be read before the list.
        gangCoin = rnp.ReadInt();
        // A 16-bit goods count is followed by that many gangListGoods entries, each reading
        // itself. Zero entries give an empty array.
        Int32 goodsListSize = rnp.ReadShort();
        goodsList = new gangListGoods[goodsListSize];
        for (Int32 i = 0; i < goodsListSize; i++) {
            goodsList[i] = new gangListGoods();
            goodsList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1020);
        wnp.Write(status);
        wnp.Write(gangCoin);
        // A null goodsList is sent as 0 entries. The count must fit Int16, and no entry may be
        // null.
        Int32 goodsListSize = goodsList == null ? 0 : goodsList.Length;
        wnp.Write((Int16)goodsListSize);
        for (Int32 i = 0; i < goodsListSize; i++) {
            goodsList[i].Write(wnp);
        }
    }
}


/// <summary>
/// C2035_CG_GANG_BUY_1021
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_CG_GANG_BUY_1021 : ProtocolBase
{
    public C2035_CG_GANG_BUY_1021()
    {
    }

    public Int16 shopId
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // shopId is a 16-bit Int16 read with ReadShort.
        shopId = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1021);
        wnp.Write(shopId);
    }
}


/// <summary>
/// C2035_GC_GANG_BUY
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_GC_GANG_BUY : ProtocolBase
{
    public const int CmdKey = 20351022;
    public C2035_GC_GANG_BUY()
    {
    }

    public Int16 status
    {
        get;
        set;
    }
    public Int16 shopId
    {
        get;
        set;
    }
    public Int32 gangCoin
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // The order is status, shopId (Int16), then gangCoin (Int32). shopId has the same 16-bit
        // form as in the 1021 request.
        status = rnp.ReadShort();
        shopId = rnp.ReadShort();
        gangCoin = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        wnp.Write((Int16)1022);
        wnp.Write(status);
        wnp.Write(shopId);
        wnp.Write(gangCoin);
    }
}


/// <summary>
/// C2035_GC_PUSH_APPLYES
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2035_GC_PUSH_APPLYES : ProtocolBase
{
    /// <summary>
    /// 20351024 = 2035 * 10000 + 1024; no request class here uses command 1023.
    /// </summary>
    public const int CmdKey = 20351024;
    public C2035_GC_PUSH_APPLYES()
    {
    }

    public Int16 status
    {
        get;
        set;
    }
    public string gangName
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
        // gangName is the only field after status.
        gangName = rnp.ReadString();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2035);
        // The header's command 1024 matches the last four digits of CmdKey.
        wnp.Write((Int16)1024);
        wnp.Write(status);
        wnp.Write(gangName);
    }
}

}
