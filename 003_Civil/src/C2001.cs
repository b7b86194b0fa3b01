/*
 * Defines the wire messages of command group 2001. Each class holds one message's fields as
 * properties, Write turns them into a WriteNetPacket and Read fills them back from a
 * ReadNetPacket. Write always starts with two shorts, the group id 2001 and a per-message sub-id,
 * then writes every field in a fixed order. Read skips those two shorts and reads the fields back
 * in exactly the same order, so the two methods of a class must always be changed together. Array
 * fields travel as a short count followed by each element's own Read or Write. The classes share
 * no state.
 */
using UnityEngine;
using Net.Package;
using System.Reflection;


/// <summary>
/// 心跳
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_HEART : ProtocolBase
{
    /// <summary>
    /// CmdKey folds the two header shorts into one number, CMD1 * 10000 + CMD2. Here 2001 * 10000 +
    /// 100 = 20010100. If either value that Write emits changes, this constant must change with it.
    /// </summary>
    public const int CmdKey = 20010100;
    public C2001_GC_HEART()
    {
    }

    public short status
    {
        get;
        set;
    }
    public long serverTime
    {
        get;
        set;
    }


    /// <summary>
    /// Read expects the stream to sit at the very start of the message. The two header shorts are
    /// consumed but not compared with 2001/100, so a packet of another type would be decoded into
    /// these properties without complaint.
    /// </summary>
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();				//CMD1
        rnp.ReadShort();				//CMD2

        // The stream carries no field names or tags. A value is tied to its property only by its
        // position, which is status first and then the long serverTime.
        status = rnp.ReadShort();
        serverTime = rnp.ReadLong();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // The sub-id written here is the same one folded into CmdKey above.
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)100);				//CMD2

        wnp.Write(status);
        wnp.Write(serverTime);
    }

}

/// <summary>
/// Has no CmdKey constant. The number at the end of the class name matches the sub-id 200 that
/// Write emits. The fields travel as int platform, string auth_key, int serverId.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_CG_PLATFORM_AUTH_200 : ProtocolBase
{
    public C2001_CG_PLATFORM_AUTH_200()
    {
    }

    public int platform
    {
        get;
        set;
    }
    public string auth_key
    {
        get;
        set;
    }
    public int serverId
    {
        get;
        set;
    }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();				//CMD1
        rnp.ReadShort();				//CMD2

        platform = rnp.ReadInt();
        // auth_key sits between two ints. ReadString must consume exactly what
        // WriteNetPacket.Write(string) produced, or serverId is read from the wrong position.
        auth_key = rnp.ReadString();
        serverId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)200);				//CMD2

        wnp.Write(platform);
        wnp.Write(auth_key);
        wnp.Write(serverId);
    }

}

/// <summary>
/// 平台验证
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_PLATFORM_AUTH : ProtocolBase
{
    /// <summary>
    /// 2001 * 10000 + 201 = 20010201. Its sub-id is one above the 200 of
    /// C2001_CG_PLATFORM_AUTH_200.
    /// </summary>
    public const int CmdKey = 20010201;
    public C2001_GC_PLATFORM_AUTH()
    {
    }

    public short status
    {
        get;
        set;
    }
    public int sessionKey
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
        // sessionKey is a 32-bit int, read directly after the short status.
        sessionKey = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)201);				//CMD2

        wnp.Write(status);
        wnp.Write(sessionKey);
    }

}

/// <summary>
/// 获取角色列表
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_PLAYER : ProtocolBase
{
    /// <summary>
    /// 2001 * 10000 + 103 = 20010103.
    /// </summary>
    public const int CmdKey = 20010103;
    public C2001_GC_PLAYER()
    {
    }

    public short status
    {
        get;
        set;
    }
    public long playerId
    {
        get;
        set;
    }
    public string playerName
    {
        get;
        set;
    }
    public byte country
    {
        get;
        set;
    }
    public int icon
    {
        get;
        set;
    }
    public byte sex
    {
        get;
        set;
    }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();				//CMD1
        rnp.ReadShort();				//CMD2

        // The six fields come in the order status, playerId, playerName, country, icon, sex.
        // C2001_GC_CREATE uses the same six fields in the same order with its own sub-id.
        status = rnp.ReadShort();
        playerId = rnp.ReadLong();
        playerName = rnp.ReadString();
        // country and sex are single bytes, so they hold 0 to 255. icon between them is a full
        // int.
        country = rnp.ReadByte();
        icon = rnp.ReadInt();
        sex = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)103);				//CMD2

        wnp.Write(status);
        wnp.Write(playerId);
        wnp.Write(playerName);
        wnp.Write(country);
        wnp.Write(icon);
        wnp.Write(sex);
    }

}

/// <summary>
/// Carries the character fields of C2001_GC_PLAYER without status and playerId: playerName,
/// country, icon, sex under sub-id 104. The class has no CmdKey.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_CG_CREATE_104 : ProtocolBase
{
    public C2001_CG_CREATE_104()
    {
    }

    public string playerName
    {
        get;
        set;
    }
    public byte country
    {
        get;
        set;
    }
    public int icon
    {
        get;
        set;
    }
    public byte sex
    {
        get;
        set;
    }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();				//CMD1
        rnp.ReadShort();				//CMD2

        playerName = rnp.ReadString();
        country = rnp.ReadByte();
        icon = rnp.ReadInt();
        sex = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)104);				//CMD2

        wnp.Write(playerName);
        wnp.Write(country);
        wnp.Write(icon);
        wnp.Write(sex);
    }

}

/// <summary>
/// 角色创建
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_CREATE : ProtocolBase
{
    /// <summary>
    /// 2001 * 10000 + 105 = 20010105.
    /// </summary>
    public const int CmdKey = 20010105;
    public C2001_GC_CREATE()
    {
    }

    public short status
    {
        get;
        set;
    }
    public long playerId
    {
        get;
        set;
    }
    public string playerName
    {
        get;
        set;
    }
    public byte country
    {
        get;
        set;
    }
    public int icon
    {
        get;
        set;
    }
    public byte sex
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
        playerId = rnp.ReadLong();
        playerName = rnp.ReadString();
        country = rnp.ReadByte();
        icon = rnp.ReadInt();
        sex = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)105);				//CMD2

        wnp.Write(status);
        wnp.Write(playerId);
        wnp.Write(playerName);
        wnp.Write(country);
        wnp.Write(icon);
        wnp.Write(sex);
    }

}

/// <summary>
/// Carries only a long playerId under sub-id 106 and has no CmdKey.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_CG_DELETE_106 : ProtocolBase
{
    public C2001_CG_DELETE_106()
    {
    }

    public long playerId
    {
        get;
        set;
    }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();				//CMD1
        rnp.ReadShort();				//CMD2

        playerId = rnp.ReadLong();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)106);				//CMD2

        wnp.Write(playerId);
    }

}

/// <summary>
/// 角色删除
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_DELETE : ProtocolBase
{
    /// <summary>
    /// 2001 * 10000 + 107 = 20010107. The reply echoes playerId after status.
    /// </summary>
    public const int CmdKey = 20010107;
    public C2001_GC_DELETE()
    {
    }

    public short status
    {
        get;
        set;
    }
    public long playerId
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
        playerId = rnp.ReadLong();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)107);				//CMD2

        wnp.Write(status);
        wnp.Write(playerId);
    }

}

/// <summary>
/// Carries only a long playerId under sub-id 108 and has no CmdKey.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_CG_LOGIN_108 : ProtocolBase
{
    public C2001_CG_LOGIN_108()
    {
    }

    public long playerId
    {
        get;
        set;
    }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();				//CMD1
        rnp.ReadShort();				//CMD2

        playerId = rnp.ReadLong();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)108);				//CMD2

        wnp.Write(playerId);
    }

}

/// <summary>
/// 角色登录
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_LOGIN : ProtocolBase
{
    /// <summary>
    /// 2001 * 10000 + 109 = 20010109.
    /// </summary>
    public const int CmdKey = 20010109;
    public C2001_GC_LOGIN()
    {
    }

    public short status
    {
        get;
        set;
    }
    public long playerId
    {
        get;
        set;
    }
    public string playerName
    {
        get;
        set;
    }
    public byte country
    {
        get;
        set;
    }
    public int icon
    {
        get;
        set;
    }
    public int silver
    {
        get;
        set;
    }
    public int gold
    {
        get;
        set;
    }
    public long gangId
    {
        get;
        set;
    }
    public string gangName
    {
        get;
        set;
    }
    public int server
    {
        get;
        set;
    }
    public int basis
    {
        get;
        set;
    }
    public short level
    {
        get;
        set;
    }
    public short vipLevel
    {
        get;
        set;
    }
    public int exp
    {
        get;
        set;
    }
    public int rechargeCount
    {
        get;
        set;
    }
    public int ration
    {
        get;
        set;
    }
    public int max_ration
    {
        get;
        set;
    }
    public long currTime
    {
        get;
        set;
    }
    public int times
    {
        get;
        set;
    }
    public int total_times
    {
        get;
        set;
    }
    public int sword
    {
        get;
        set;
    }
    public int gangCoin
    {
        get;
        set;
    }


    /// <summary>
    /// Twenty-two fields follow the header, mixing shorts, ints, longs and two strings. Because
    /// nothing marks field boundaries, one wrong reader type shifts everything after it. For
    /// example, reading level with ReadInt would also swallow vipLevel.
    /// </summary>
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();				//CMD1
        rnp.ReadShort();				//CMD2

        status = rnp.ReadShort();
        playerId = rnp.ReadLong();
        playerName = rnp.ReadString();
        country = rnp.ReadByte();
        icon = rnp.ReadInt();
        silver = rnp.ReadInt();
        gold = rnp.ReadInt();
        gangId = rnp.ReadLong();
        gangName = rnp.ReadString();
        server = rnp.ReadInt();
        basis = rnp.ReadInt();
        // level and vipLevel are shorts, while the fields around them are ints.
        level = rnp.ReadShort();
        vipLevel = rnp.ReadShort();
        exp = rnp.ReadInt();
        rechargeCount = rnp.ReadInt();
        ration = rnp.ReadInt();
        max_ration = rnp.ReadInt();
        currTime = rnp.ReadLong();
        times = rnp.ReadInt();
        total_times = rnp.ReadInt();
        sword = rnp.ReadInt();
        gangCoin = rnp.ReadInt();
    }

    /// <summary>
    /// Write mirrors Read field for field. A new property must go to the same position in both
    /// methods, or the two sides stop agreeing from that field on.
    /// </summary>
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)109);				//CMD2

        wnp.Write(status);
        wnp.Write(playerId);
        wnp.Write(playerName);
        wnp.Write(country);
        wnp.Write(icon);
        wnp.Write(silver);
        wnp.Write(gold);
        wnp.Write(gangId);
        wnp.Write(gangName);
        wnp.Write(server);
        wnp.Write(basis);
        wnp.Write(level);
        wnp.Write(vipLevel);
        wnp.Write(exp);
        wnp.Write(rechargeCount);
        wnp.Write(ration);
        wnp.Write(max_ration);
        wnp.Write(currTime);
        wnp.Write(times);
        wnp.Write(total_times);
        wnp.Write(sword);
        wnp.Write(gangCoin);
    }

}

/// <summary>
/// gs关服
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_GS_DOWN : ProtocolBase
{
    /// <summary>
    /// 2001 * 10000 + 110 = 20010110.
    /// </summary>
    public const int CmdKey = 20010110;
    public C2001_GC_GS_DOWN()
    {
    }

    public short status
    {
        get;
        set;
    }
    public byte downType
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
        // downType is a single byte after status.
        downType = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)110);				//CMD2

        wnp.Write(status);
        wnp.Write(downType);
    }

}

/// <summary>
/// 金币属性变更
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_UPDATE_GOLD : ProtocolBase
{
    /// <summary>
    /// 2001 * 10000 + 111 = 20010111. gold and sourceType both travel as ints after status.
    /// </summary>
    public const int CmdKey = 20010111;
    public C2001_GC_UPDATE_GOLD()
    {
    }

    public short status
    {
        get;
        set;
    }
    public int gold
    {
        get;
        set;
    }
    public int sourceType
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
        gold = rnp.ReadInt();
        sourceType = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)111);				//CMD2

        wnp.Write(status);
        wnp.Write(gold);
        wnp.Write(sourceType);
    }

}

/// <summary>
/// 钻石属性变更
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_UPDATE_DIAMOND : ProtocolBase
{
    /// <summary>
    /// 2001 * 10000 + 112 = 20010112. The layout matches C2001_GC_UPDATE_GOLD with diamond in place
    /// of gold.
    /// </summary>
    public const int CmdKey = 20010112;
    public C2001_GC_UPDATE_DIAMOND()
    {
    }

    public short status
    {
        get;
        set;
    }
    public int diamond
    {
        get;
        set;
    }
    public int sourceType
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
        diamond = rnp.ReadInt();
        sourceType = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)112);				//CMD2

        wnp.Write(status);
        wnp.Write(diamond);
        wnp.Write(sourceType);
    }

}

/// <summary>
/// 实力变更
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_BASIS : ProtocolBase
{
    /// <summary>
    /// 2001 * 10000 + 113 = 20010113.
    /// </summary>
    public const int CmdKey = 20010113;
    public C2001_GC_BASIS()
    {
    }

    public short status
    {
        get;
        set;
    }
    public int basis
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
        basis = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)113);				//CMD2

        wnp.Write(status);
        wnp.Write(basis);
    }

}

/// <summary>
/// 系统开放
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_SYSTEM_OPEN : ProtocolBase
{
    /// <summary>
    /// 2001 * 10000 + 114 = 20010114.
    /// </summary>
    public const int CmdKey = 20010114;
    public C2001_GC_SYSTEM_OPEN()
    {
    }

    public short status
    {
        get;
        set;
    }
    public listSysopen[] sysOpenList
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
        // The element count arrives as a short and is widened to int. A count of 0 gives an empty
        // array rather than null, so after Read sysOpenList can be looped over without a null
        // check. A negative count makes the array allocation throw.
        int sysOpenList_len = rnp.ReadShort();
        sysOpenList = new listSysopen[sysOpenList_len];
        for(int i = 0; i < sysOpenList_len; i++)
        {
            // Each element is created and then reads itself from the same stream. Elements
            // therefore follow one another with no separator, and each must consume exactly its
            // own bytes.
            sysOpenList[i] = new listSysopen();
            sysOpenList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)114);				//CMD2

        wnp.Write(status);
        // A null list is written as count 0, so null and empty produce the same bytes, and Read
        // turns both into an empty array. The count is cast to short, so lists are limited to
        // 32767 entries. Every element must be non-null because Write is called on each one.
        int sysOpenList_len = sysOpenList == null? 0 : sysOpenList.Length;
        wnp.Write((short)sysOpenList_len);
        for(int i = 0; i < sysOpenList_len; i++)
        {
            sysOpenList[i].Write(wnp);
        }
    }

}

/// <summary>
/// 奖励返回
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_OUTPUT : ProtocolBase
{
    /// <summary>
    /// 2001 * 10000 + 115 = 20010115.
    /// </summary>
    public const int CmdKey = 20010115;
    public C2001_GC_OUTPUT()
    {
    }

    public short status
    {
        get;
        set;
    }
    public int source
    {
        get;
        set;
    }
    public int outputModelID
    {
        get;
        set;
    }
    public int exp
    {
        get;
        set;
    }
    public int gold
    {
        get;
        set;
    }
    public int diamond
    {
        get;
        set;
    }
    public int meritoriousCoin
    {
        get;
        set;
    }
    public int gangCoin
    {
        get;
        set;
    }
    public int ration
    {
        get;
        set;
    }
    public int strategosModelId
    {
        get;
        set;
    }
    public int strategosExp
    {
        get;
        set;
    }
    public listOutputCard[] outputCardList
    {
        get;
        set;
    }
    public listOutputItem[] outputItemList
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
        source = rnp.ReadInt();
        outputModelID = rnp.ReadInt();
        exp = rnp.ReadInt();
        gold = rnp.ReadInt();
        diamond = rnp.ReadInt();
        meritoriousCoin = rnp.ReadInt();
        gangCoin = rnp.ReadInt();
        ration = rnp.ReadInt();
        strategosModelId = rnp.ReadInt();
        strategosExp = rnp.ReadInt();
        // The card list always comes before the item list, and each has its own short count.
        // Counts 2 and 0, for example, mean: count 2, two listOutputCard records, then count 0
        // with no item records after it.
        int outputCardList_len = rnp.ReadShort();
        outputCardList = new listOutputCard[outputCardList_len];
        for(int i = 0; i < outputCardList_len; i++)
        {
            outputCardList[i] = new listOutputCard();
            outputCardList[i].Read(rnp);
        }
        int outputItemList_len = rnp.ReadShort();
        outputItemList = new listOutputItem[outputItemList_len];
        for(int i = 0; i < outputItemList_len; i++)
        {
            outputItemList[i] = new listOutputItem();
            outputItemList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)115);				//CMD2

        wnp.Write(status);
        wnp.Write(source);
        wnp.Write(outputModelID);
        wnp.Write(exp);
        wnp.Write(gold);
        wnp.Write(diamond);
        wnp.Write(meritoriousCoin);
        wnp.Write(gangCoin);
        wnp.Write(ration);
        wnp.Write(strategosModelId);
        wnp.Write(strategosExp);
        // Both lists follow the same rule as in Read: null is sent as count 0, the count must fit
        // a short, and no element may be null.
        int outputCardList_len = outputCardList == null? 0 : outputCardList.Length;
        wnp.Write((short)outputCardList_len);
        for(int i = 0; i < outputCardList_len; i++)
        {
            outputCardList[i].Write(wnp);
        }
        int outputItemList_len = outputItemList == null? 0 : outputItemList.Length;
        wnp.Write((short)outputItemList_len);
        for(int i = 0; i < outputItemList_len; i++)
        {
            outputItemList[i].Write(wnp);
        }
    }

}

/// <summary>
/// 添加系统开放
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_ADD_SYSOPEN : ProtocolBase
{
    /// <summary>
    /// 2001 * 10000 + 116 = 20010116. A short system comes before the int sisytemVersion.
    /// </summary>
    public const int CmdKey = 20010116;
    public C2001_GC_ADD_SYSOPEN()
    {
    }

    public short status
    {
        get;
        set;
    }
    public short system
    {
        get;
        set;
    }
    public int sisytemVersion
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
        system = rnp.ReadShort();
        sisytemVersion = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)116);				//CMD2

        wnp.Write(status);
        wnp.Write(system);
        wnp.Write(sisytemVersion);
    }

}

/// <summary>
/// 兵力变化
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_UPDATE_RATION : ProtocolBase
{
    /// <summary>
    /// 2001 * 10000 + 117 = 20010117.
    /// </summary>
    public const int CmdKey = 20010117;
    public C2001_GC_UPDATE_RATION()
    {
    }

    public short status
    {
        get;
        set;
    }
    public int ration
    {
        get;
        set;
    }
    public int update
    {
        get;
        set;
    }
    public int max_ration
    {
        get;
        set;
    }
    public int isRecover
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
        // Four ints follow status in the order ration, update, max_ration, isRecover. isRecover
        // takes a full int on the wire.
        ration = rnp.ReadInt();
        update = rnp.ReadInt();
        max_ration = rnp.ReadInt();
        isRecover = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)117);				//CMD2

        wnp.Write(status);
        wnp.Write(ration);
        wnp.Write(update);
        wnp.Write(max_ration);
        wnp.Write(isRecover);
    }

}

/// <summary>
/// Carries one int iconId under sub-id 119 and has no CmdKey.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_CG_PLAYER_UPDATE_ICON_119 : ProtocolBase
{
    public C2001_CG_PLAYER_UPDATE_ICON_119()
    {
    }

    public int iconId
    {
        get;
        set;
    }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();				//CMD1
        rnp.ReadShort();				//CMD2

        iconId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)119);				//CMD2

        wnp.Write(iconId);
    }

}

/// <summary>
/// 我的头像
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_PLAYER_UPDATE_ICON : ProtocolBase
{
    /// <summary>
    /// 2001 * 10000 + 120 = 20010120. The reply repeats iconId after status.
    /// </summary>
    public const int CmdKey = 20010120;
    public C2001_GC_PLAYER_UPDATE_ICON()
    {
    }

    public short status
    {
        get;
        set;
    }
    public int iconId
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
        iconId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2001);				//CMD1
        wnp.Write((short)120);				//CMD2

        wnp.Write(status);
        wnp.Write(iconId);
    }

}
