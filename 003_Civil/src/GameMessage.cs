/*
 * Defines the binary messages exchanged with the server, grouped by the first short that Write
 * emits: 2006, 2017, 2066, 2018, 2020 and 2002. Every class derives from ProtocolBase and
 * overrides two methods. Read discards a two-short header and then fills the properties in a fixed
 * order. Write emits the module id and the message id, then the same properties in the same order.
 * Every GC class carries a CmdKey built from those two ids, and none of the CG classes has one.
 * Lists travel as a short count followed by elements that read and write themselves from the same
 * packet object.
 */
using System.Reflection;
using Net.Package;


/// <summary>
/// CustomLuaClass exposes the type and its public properties to Lua, and DoNotToLua keeps Read and
/// Write out of that binding. Script code therefore sees only the properties, which Read has
/// already filled. The same attribute pair is repeated on every class below.
/// </summary>
[CustomLuaClass]
[ObfuscationAttribute(Exclude = true)]
public class C2006_GC_UPDATE_QUARTZ : ProtocolBase
{
    /// <summary>
    /// Built as module id × 10000 + message id, the same two shorts Write sends: 2006 × 10000 +
    /// 1026 = 20061026. Every CmdKey in this file follows the pattern, so keep it in step with the
    /// ids in Write.
    /// </summary>
    public const int CmdKey = 20061026;
    public C2006_GC_UPDATE_QUARTZ ()
    {
    }

    public short status { get; set; }
    public long cbResetTime { get; set; }
    public int id { get; set; }
    /// <summary>
    /// Read assumes the reader is positioned at the start of the message. The two header shorts are
    /// consumed without being checked, so a packet of another type would be parsed as these fields
    /// without complaint.
    /// </summary>
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        // Fields must be consumed in exactly the order Write emits them: short, long, int.
        // Swapping two reads of different widths shifts every later field and misreads the rest of
        // the body.
        status = rnpPacket.ReadShort();
        cbResetTime = rnpPacket.ReadLong();
        id = rnpPacket.ReadInt();
    } // Read

    /// <summary>
    /// Read and Write are not exact inverses. Write starts at the module id and emits no length
    /// short, while Read expects a length short before the module id.
    /// </summary>
    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket)
    {
        wnpPacket.Write ((short)2006); // Quartz
        wnpPacket.Write ((short)1026); // GC_UPDATE_QUARTZ

        wnpPacket.Write (status);
        wnpPacket.Write (cbResetTime);
        wnpPacket.Write (id);
    } // Write

} // C2006_GC_UPDATE_QUARTZ

/// <summary>
/// Same shape as the quartz update, but the status short is followed by two longs and there is no
/// id.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2006_GC_WOOD_TREASURE_TIME : ProtocolBase
{
    public const int CmdKey = 20061027;
    public C2006_GC_WOOD_TREASURE_TIME ()
    {
    }

    public short status { get; set; }
    public long woodCDTime { get; set; }
    public long woodResetTime { get; set; }
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        status = rnpPacket.ReadShort();
        // woodCDTime is read before woodResetTime. Both are longs, so swapping these two lines
        // would not misalign the stream, but it would silently exchange their values.
        woodCDTime = rnpPacket.ReadLong();
        woodResetTime = rnpPacket.ReadLong();
    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket)
    {
        wnpPacket.Write ((short)2006); // Quartz
        wnpPacket.Write ((short)1027); // GC_WOOD_TREASURE_TIME

        wnpPacket.Write (status);
        wnpPacket.Write (woodCDTime);
        wnpPacket.Write (woodResetTime);
    } // Write

} // C2006_GC_WOOD_TREASURE_TIME

/// <summary>
/// The smallest of the 2006 updates: a status short followed by one long.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2006_GC_C_WIN_TREASURE_TIME : ProtocolBase
{
    public const int CmdKey = 20061028;
    public C2006_GC_C_WIN_TREASURE_TIME ()
    {
    }

    public short status { get; set; }
    public long cwtbResetTime { get; set; }
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        status = rnpPacket.ReadShort();
        cwtbResetTime = rnpPacket.ReadLong();
    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket)
    {
        wnpPacket.Write ((short)2006); // Quartz
        wnpPacket.Write ((short)1028); // GC_C_WIN_TREASURE_TIME

        wnpPacket.Write (status);
        wnpPacket.Write (cwtbResetTime);
    } // Write

} // C2006_GC_C_WIN_TREASURE_TIME

/// <summary>
/// A bodiless request. Write emits only the module and message ids, and Read only consumes the
/// header, so the object carries no data of its own and has no CmdKey.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2006_CG_GET_PLAYER_SEASON_INFO_1029 : ProtocolBase
{
    public C2006_CG_GET_PLAYER_SEASON_INFO_1029 ()
    {
    }

    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket)
    {
        wnpPacket.Write ((short)2006); // Quartz
        wnpPacket.Write ((short)1029); // CG_GET_PLAYER_SEASON_INFO

    } // Write

} // C2006_CG_GET_PLAYER_SEASON_INFO_1029

/// <summary>
/// The largest 2006 message: a status, eleven ints, one float, one long and a string, then a
/// counted list of listSeasonRank elements.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2006_GC_GET_PLAYER_SEASON_INFO : ProtocolBase
{
    public const int CmdKey = 20061030;
    public C2006_GC_GET_PLAYER_SEASON_INFO ()
    {
    }

    public short status { get; set; }
    public int matchCount { get; set; }
    public int winCount { get; set; }
    /// <summary>
    /// Arrives as its own float rather than being computed from winCount and matchCount here, so
    /// the three values agree only as far as the sender makes them agree.
    /// </summary>
    public float winRatio { get; set; }
    public int rank { get; set; }
    public int score { get; set; }
    public int addScore { get; set; }
    public long seasonEndTime { get; set; }
    public int isHaveReward { get; set; }
    public int lastBigRankId { get; set; }
    public int lastRank { get; set; }
    public int lastScore { get; set; }
    public int gangIconId { get; set; }
    public string gangName { get; set; }
    /// <summary>
    /// Null on a freshly constructed instance. After Read it is always a non-null array, empty when
    /// the received count is 0.
    /// </summary>
    public listSeasonRank[] seasonRankList { get; set; }
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        status = rnpPacket.ReadShort();
        matchCount = rnpPacket.ReadInt();
        winCount = rnpPacket.ReadInt();
        winRatio = rnpPacket.ReadFloat();
        rank = rnpPacket.ReadInt();
        score = rnpPacket.ReadInt();
        addScore = rnpPacket.ReadInt();
        seasonEndTime = rnpPacket.ReadLong();
        isHaveReward = rnpPacket.ReadInt();
        lastBigRankId = rnpPacket.ReadInt();
        lastRank = rnpPacket.ReadInt();
        lastScore = rnpPacket.ReadInt();
        gangIconId = rnpPacket.ReadInt();
        // The string sits between gangIconId and the list count. ReadString must consume the whole
        // string, whatever length encoding it uses, before the count can be read from the right
        // position.
        gangName = rnpPacket.ReadString();
        // The count is a signed short widened to int. A count of 0 yields an empty array. A
        // negative count makes the array allocation throw before any element is read.
        int seasonRankListSize = rnpPacket.ReadShort();
        seasonRankList = new listSeasonRank[seasonRankListSize];
        for (int i = 0; i < seasonRankListSize; i++)
        {
            // Each element is created fresh and reads its own fields from the same reader.
            // Elements are therefore parsed back-to-back, and each one starts exactly where the
            // previous one stopped.
            seasonRankList[i] = new listSeasonRank ();
            seasonRankList[i].Read (rnpPacket);
        }

    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket)
    {
        wnpPacket.Write ((short)2006); // Quartz
        wnpPacket.Write ((short)1030); // GC_GET_PLAYER_SEASON_INFO

        wnpPacket.Write (status);
        wnpPacket.Write (matchCount);
        wnpPacket.Write (winCount);
        wnpPacket.Write (winRatio);
        wnpPacket.Write (rank);
        wnpPacket.Write (score);
        wnpPacket.Write (addScore);
        wnpPacket.Write (seasonEndTime);
        wnpPacket.Write (isHaveReward);
        wnpPacket.Write (lastBigRankId);
        wnpPacket.Write (lastRank);
        wnpPacket.Write (lastScore);
        wnpPacket.Write (gangIconId);
        wnpPacket.Write (gangName);
        // A null list is sent as count 0 instead of failing, so Write also works on an object that
        // was never filled by Read.
        int seasonRankListSize = seasonRankList == null ? 0 : seasonRankList.Length;
        // The cast keeps only 16 bits. A 40000-element list is sent with a count of 40000 − 65536
        // = −25536, while the loop below still writes all 40000 elements.
        wnpPacket.Write ((short)seasonRankListSize);
        for (int i = 0; i < seasonRankListSize; i++)
        {
            // An element that is null inside a non-null array throws here, because each element is
            // asked to write itself.
            seasonRankList[i].Write (wnpPacket);
        }

    } // Write

} // C2006_GC_GET_PLAYER_SEASON_INFO

/// <summary>
/// Another header-only request: no properties, no CmdKey, and Write sends just the two ids.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2006_CG_GET_TOTAL_SEASON_INFO_1031 : ProtocolBase
{
    public C2006_CG_GET_TOTAL_SEASON_INFO_1031 ()
    {
    }

    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket)
    {
        wnpPacket.Write ((short)2006); // Quartz
        wnpPacket.Write ((short)1031); // CG_GET_TOTAL_SEASON_INFO

    } // Write

} // C2006_CG_GET_TOTAL_SEASON_INFO_1031

/// <summary>
/// A flat reply: a status short followed by twelve ints, with no string or list.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2006_GC_GET_TOTAL_SEASON_INFO : ProtocolBase
{
    public const int CmdKey = 20061032;
    public C2006_GC_GET_TOTAL_SEASON_INFO ()
    {
    }

    public short status { get; set; }
    public int battleCount { get; set; }
    public int winCount { get; set; }
    public int maxScore { get; set; }
    public int maxRankId { get; set; }
    public int maxRank { get; set; }
    public int cardCount { get; set; }
    public int threeWinsCount { get; set; }
    public int sixWinsCount { get; set; }
    public int nineWinsCount { get; set; }
    public int maxWins { get; set; }
    public int maxShutDown { get; set; }
    public int shutDownCount { get; set; }
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        // All twelve values are ints. An order mismatch between Read and Write here would neither
        // throw nor misalign the stream; values would simply land in the wrong properties.
        status = rnpPacket.ReadShort();
        battleCount = rnpPacket.ReadInt();
        winCount = rnpPacket.ReadInt();
        maxScore = rnpPacket.ReadInt();
        maxRankId = rnpPacket.ReadInt();
        maxRank = rnpPacket.ReadInt();
        cardCount = rnpPacket.ReadInt();
        threeWinsCount = rnpPacket.ReadInt();
        sixWinsCount = rnpPacket.ReadInt();
        nineWinsCount = rnpPacket.ReadInt();
        maxWins = rnpPacket.ReadInt();
        maxShutDown = rnpPacket.ReadInt();
        shutDownCount = rnpPacket.ReadInt();
    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket)
    {
        wnpPacket.Write ((short)2006); // Quartz
        wnpPacket.Write ((short)1032); // GC_GET_TOTAL_SEASON_INFO

        wnpPacket.Write (status);
        wnpPacket.Write (battleCount);
        wnpPacket.Write (winCount);
        wnpPacket.Write (maxScore);
        wnpPacket.Write (maxRankId);
        wnpPacket.Write (maxRank);
        wnpPacket.Write (cardCount);
        wnpPacket.Write (threeWinsCount);
        wnpPacket.Write (sixWinsCount);
        wnpPacket.Write (nineWinsCount);
        wnpPacket.Write (maxWins);
        wnpPacket.Write (maxShutDown);
        wnpPacket.Write (shutDownCount);
    } // Write

} // C2006_GC_GET_TOTAL_SEASON_INFO

/// <summary>
/// A header-only request with no properties, so Write sends only the module and message ids.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2006_CG_GET_SEASON_HISTROY_INFO_1033 : ProtocolBase
{
    public C2006_CG_GET_SEASON_HISTROY_INFO_1033 ()
    {
    }

    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket)
    {
        wnpPacket.Write ((short)2006); // Quartz
        wnpPacket.Write ((short)1033); // CG_GET_SEASON_HISTROY_INFO

    } // Write

} // C2006_CG_GET_SEASON_HISTROY_INFO_1033

/// <summary>
/// A reply holding only a status and a counted list of listSeasonInfo elements.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2006_GC_GET_SEASON_HISTROY_INFO : ProtocolBase
{
    public const int CmdKey = 20061034;
    public C2006_GC_GET_SEASON_HISTROY_INFO ()
    {
    }

    public short status { get; set; }
    public listSeasonInfo[] seasonInfoList { get; set; }
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        status = rnpPacket.ReadShort();
        // Same count rules as the other lists: 0 gives an empty array, and a negative short makes
        // the allocation throw.
        int seasonInfoListSize = rnpPacket.ReadShort();
        seasonInfoList = new listSeasonInfo[seasonInfoListSize];
        for (int i = 0; i < seasonInfoListSize; i++)
        {
            seasonInfoList[i] = new listSeasonInfo ();
            seasonInfoList[i].Read (rnpPacket);
        }

    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket)
    {
        wnpPacket.Write ((short)2006); // Quartz
        wnpPacket.Write ((short)1034); // GC_GET_SEASON_HISTROY_INFO

        wnpPacket.Write (status);
        // A null seasonInfoList is written as count 0. A list longer than 32767 entries wraps in
        // the short cast below.
        int seasonInfoListSize = seasonInfoList == null ? 0 : seasonInfoList.Length;
        wnpPacket.Write ((short)seasonInfoListSize);
        for (int i = 0; i < seasonInfoListSize; i++)
        {
            seasonInfoList[i].Write (wnpPacket);
        }

    } // Write

} // C2006_GC_GET_SEASON_HISTROY_INFO

/// <summary>
/// A header-only request with no body and no CmdKey.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2006_CG_RECEIVE_SEASON_REWARDS_1035 : ProtocolBase
{
    public C2006_CG_RECEIVE_SEASON_REWARDS_1035 ()
    {
    }

    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket)
    {
        wnpPacket.Write ((short)2006); // Quartz
        wnpPacket.Write ((short)1035); // CG_RECEIVE_SEASON_REWARDS

    } // Write

} // C2006_CG_RECEIVE_SEASON_REWARDS_1035

/// <summary>
/// Carries the status and an int isHaveReward. The same two fields open the 1038 message below in
/// the same order.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2006_GC_RECEIVE_SEASON_REWARDS : ProtocolBase
{
    public const int CmdKey = 20061036;
    public C2006_GC_RECEIVE_SEASON_REWARDS ()
    {
    }

    public short status { get; set; }
    public int isHaveReward { get; set; }
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        status = rnpPacket.ReadShort();
        isHaveReward = rnpPacket.ReadInt();
    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket)
    {
        wnpPacket.Write ((short)2006); // Quartz
        wnpPacket.Write ((short)1036); // GC_RECEIVE_SEASON_REWARDS

        wnpPacket.Write (status);
        wnpPacket.Write (isHaveReward);
    } // Write

} // C2006_GC_RECEIVE_SEASON_REWARDS

/// <summary>
/// Starts with the same status and isHaveReward as the 1036 reply, then adds rank, bigRankId and
/// score, all ints. Its message id is 1038, giving CmdKey 20061038.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2006_GC_PUSH_SEASON_REWARDS : ProtocolBase
{
    public const int CmdKey = 20061038;
    public C2006_GC_PUSH_SEASON_REWARDS ()
    {
    }

    public short status { get; set; }
    public int isHaveReward { get; set; }
    public int rank { get; set; }
    public int bigRankId { get; set; }
    public int score { get; set; }
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        status = rnpPacket.ReadShort();
        isHaveReward = rnpPacket.ReadInt();
        rank = rnpPacket.ReadInt();
        bigRankId = rnpPacket.ReadInt();
        score = rnpPacket.ReadInt();
    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket)
    {
        wnpPacket.Write ((short)2006); // Quartz
        wnpPacket.Write ((short)1038); // GC_PUSH_SEASON_REWARDS

        wnpPacket.Write (status);
        wnpPacket.Write (isHaveReward);
        wnpPacket.Write (rank);
        wnpPacket.Write (bigRankId);
        wnpPacket.Write (score);
    } // Write

} // C2006_GC_PUSH_SEASON_REWARDS

/// <summary>
/// Unlike the other requests here, this one has a body: a single short rankType after the two ids.
/// Its Read therefore consumes one short past the header.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2017_CG_RANKLIST_LIST_1001 : ProtocolBase
{
    public C2017_CG_RANKLIST_LIST_1001 ()
    {
    }

    /// <summary>
    /// A short, so it occupies the same width on the wire as the module and message ids.
    /// </summary>
    public short rankType {get; set; }
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        rankType = rnpPacket.ReadShort();
    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket) 
    {
        wnpPacket.Write((short)2017); // Ranklist
        wnpPacket.Write((short)1001); // CG_RANKLIST_LIST

        wnpPacket.Write(rankType);
    } // Write
} // C2017_CG_RANKLIST_LIST_1001

/// <summary>
/// The reply opens with two shorts, status and then rankType. It continues with five ints, a string
/// and another int before the counted list of listRanklist elements.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2017_GC_RANKLIST_LIST : ProtocolBase
{
    public const int CmdKey = 20171002;
    public C2017_GC_RANKLIST_LIST ()
    {
    }

    public short status { get; set; }
    public short rankType {get; set; }
    public int currRank {get; set; }
    public int cont {get; set; }
    public int maxWins {get; set; }
    public int gangCoin {get; set; }
    public int icon {get; set; }
    public string gangName {get; set; }
    public int battleCount {get; set; }
    public listRanklist[] ranklistList {get;set;}
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        status = rnpPacket.ReadShort();
        // status and rankType are both shorts read back to back. Exchanging them would not
        // misalign later fields but would swap their values.
        rankType = rnpPacket.ReadShort();
        currRank = rnpPacket.ReadInt();
        cont = rnpPacket.ReadInt();
        maxWins = rnpPacket.ReadInt();
        gangCoin = rnpPacket.ReadInt();
        icon = rnpPacket.ReadInt();
        // gangName sits between icon and battleCount. If the string's encoded length were misread,
        // battleCount and the whole list would be parsed from the wrong offset.
        gangName = rnpPacket.ReadString();
        battleCount = rnpPacket.ReadInt();
        // 0 yields an empty array, and a negative short makes the allocation throw before any
        // element is read.
        int ranklistListSize = rnpPacket.ReadShort();
        ranklistList = new listRanklist[ranklistListSize];
        for (int i = 0; i < ranklistListSize; i++) {
            ranklistList[i] = new listRanklist();
            ranklistList[i].Read(rnpPacket);
        }

    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket) 
    {
        wnpPacket.Write((short)2017); // Ranklist
        wnpPacket.Write((short)1002); // GC_RANKLIST_LIST

        wnpPacket.Write(status);
        wnpPacket.Write(rankType);
        wnpPacket.Write(currRank);
        wnpPacket.Write(cont);
        wnpPacket.Write(maxWins);
        wnpPacket.Write(gangCoin);
        wnpPacket.Write(icon);
        wnpPacket.Write(gangName);
        wnpPacket.Write(battleCount);
        // A null ranklistList is written as count 0 instead of throwing. Lengths above 32767 wrap
        // when cast to short.
        int ranklistListSize = ranklistList == null ? 0 : ranklistList.Length;
        wnpPacket.Write((short)ranklistListSize);
        for (int i = 0; i < ranklistListSize; i++) {
            ranklistList[i].Write(wnpPacket);
        }

    } // Write
} // C2017_GC_RANKLIST_LIST

/// <summary>
/// A header-only request with no properties and no CmdKey.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2066_CG_GET_RECHARGE_GIFTS_1001 : ProtocolBase
{
    public C2066_CG_GET_RECHARGE_GIFTS_1001 ()
    {
    }

    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket)
    {
        wnpPacket.Write ((short)2066); // Recharge
        wnpPacket.Write ((short)1001); // CG_GET_RECHARGE_GIFTS

    } // Write
} // C2066_CG_GET_RECHARGE_GIFTS_1001

/// <summary>
/// A reply with a status and a counted list of listRechargeGift elements, read and written with the
/// same count rules as the other lists.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2066_GC_GET_RECHARGE_GIFTS : ProtocolBase
{
    public const int CmdKey = 20661002;
    public C2066_GC_GET_RECHARGE_GIFTS ()
    {
    }

    public short status { get; set; }
    public listRechargeGift[] rechargeGiftList { get; set; }
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        status = rnpPacket.ReadShort();
        // The count is a signed short. 0 gives an empty array; a negative value throws on
        // allocation.
        int rechargeGiftListSize = rnpPacket.ReadShort();
        rechargeGiftList = new listRechargeGift[rechargeGiftListSize];
        for (int i = 0; i < rechargeGiftListSize; i++) {
            rechargeGiftList[i] = new listRechargeGift();
            rechargeGiftList[i].Read(rnpPacket);
        }

    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket) 
    {
        wnpPacket.Write ((short)2066); // Recharge
        wnpPacket.Write ((short)1002); // GC_GET_RECHARGE_GIFTS

        wnpPacket.Write(status);
        // A null list goes out as count 0, so an unfilled object still serializes.
        int rechargeGiftListSize = rechargeGiftList == null ? 0 : rechargeGiftList.Length;
        wnpPacket.Write((short)rechargeGiftListSize);
        for (int i = 0; i < rechargeGiftListSize; i++) {
            rechargeGiftList[i].Write(wnpPacket);
        }

    } // Write
} // C2066_GC_GET_RECHARGE_GIFTS

/// <summary>
/// A request carrying one int, giftId, after the two ids.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2066_CG_BUY_RECHARGE_GIFT_1003 : ProtocolBase
{
    public C2066_CG_BUY_RECHARGE_GIFT_1003 ()
    {
    }

    public int giftId {get; set; }
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        giftId = rnpPacket.ReadInt();
    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket) 
    {
        wnpPacket.Write ((short)2066); // Recharge
        wnpPacket.Write ((short)1003); // CG_BUY_RECHARGE_GIFT

        wnpPacket.Write(giftId);
    } // Write
} // C2066_CG_BUY_RECHARGE_GIFT_1003

/// <summary>
/// The reply echoes an int giftId after the status short.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2066_GC_BUY_RECHARGE_GIFT : ProtocolBase
{
    public const int CmdKey = 20661004;
    public C2066_GC_BUY_RECHARGE_GIFT ()
    {
    }

    public short status { get; set; }
    public int giftId { get; set; }
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        status = rnpPacket.ReadShort();
        giftId = rnpPacket.ReadInt();
    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket) 
    {
        wnpPacket.Write ((short)2066); // Recharge
        wnpPacket.Write ((short)1004); // GC_BUY_RECHARGE_GIFT

        wnpPacket.Write(status);
        wnpPacket.Write(giftId);
    } // Write
} // C2066_GC_BUY_RECHARGE_GIFT

/// <summary>
/// Same start as the buy reply, status then giftId, plus a trailing long endTime. The 1004 class
/// cannot parse this body correctly, because its Read stops before endTime.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2066_GC_ADD_RECHARGE_GIFT : ProtocolBase
{
    public const int CmdKey = 20661006;
    public C2066_GC_ADD_RECHARGE_GIFT ()
    {
    }

    public short status { get; set; }
    public int giftId { get; set; }
    public long endTime { get; set; }
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        status = rnpPacket.ReadShort();
        giftId = rnpPacket.ReadInt();
        endTime = rnpPacket.ReadLong();
    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket) 
    {
        wnpPacket.Write ((short)2066); // Recharge
        wnpPacket.Write ((short)1006); // GC_ADD_RECHARGE_GIFT

        wnpPacket.Write(status);
        wnpPacket.Write(giftId);
        wnpPacket.Write(endTime);
    } // Write
} // C2066_GC_ADD_RECHARGE_GIFT

/// <summary>
/// A header-only request with no properties and no CmdKey.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2018_CG_GET_GOODS_1001 : ProtocolBase
{
    public C2018_CG_GET_GOODS_1001 ()
    {
    }

    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket) 
    {
        wnpPacket.Write((short)2018); // Shop
        wnpPacket.Write((short)1001); // CG_GET_GOODS

    } // Write
} // C2018_CG_GET_GOODS_1001

/// <summary>
/// A status short, a single byte type and an int diamond, followed by a counted list of
/// listShopGoods.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2018_GC_GET_GOODS : ProtocolBase
{
    public const int CmdKey = 20181002;
    public C2018_GC_GET_GOODS ()
    {
    }

    public short status { get; set; }
    public byte type { get; set; }
    public int diamond { get; set; }
    public listShopGoods[] shopGoodsList {get;set;}
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        status = rnpPacket.ReadShort();
        // type is a byte, so it is read with ReadByte. Changing the property's type would change
        // which Write overload handles it and shift every later field.
        type = rnpPacket.ReadByte();
        diamond = rnpPacket.ReadInt();
        // 0 yields an empty array, and a negative short makes the allocation throw.
        int shopGoodsListSize = rnpPacket.ReadShort();
        shopGoodsList = new listShopGoods[shopGoodsListSize];
        for (int i = 0; i < shopGoodsListSize; i++) {
            shopGoodsList[i] = new listShopGoods();
            shopGoodsList[i].Read(rnpPacket);
        }

    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket) 
    {
        wnpPacket.Write((short)2018); // Shop
        wnpPacket.Write((short)1002); // GC_GET_GOODS

        wnpPacket.Write(status);
        wnpPacket.Write(type);
        wnpPacket.Write(diamond);
        // A null shopGoodsList is written as count 0. Lengths above 32767 wrap when cast to short.
        int shopGoodsListSize = shopGoodsList == null ? 0 : shopGoodsList.Length;
        wnpPacket.Write((short)shopGoodsListSize);
        for (int i = 0; i < shopGoodsListSize; i++) {
            shopGoodsList[i].Write(wnpPacket);
        }

    } // Write
} // C2018_GC_GET_GOODS

/// <summary>
/// A header-only request with no properties and no CmdKey.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2018_CG_GET_MONTH_CARD_INFO_1003 : ProtocolBase
{
    public C2018_CG_GET_MONTH_CARD_INFO_1003 ()
    {
    }

    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket)
    {
        wnpPacket.Write ((short)2018); // Shop
        wnpPacket.Write ((short)1003); // CG_GET_MONTH_CARD_INFO

    } // Write

} // C2018_CG_GET_MONTH_CARD_INFO_1003

/// <summary>
/// The layout is status short, byte canReceive, int leftDay, int canReceiveDiamond. canReceive is
/// one byte, unlike the int isHaveReward used by the 2006 messages.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2018_GC_GET_MONTH_CARD_INFO : ProtocolBase
{
    public const int CmdKey = 20181004;
    public C2018_GC_GET_MONTH_CARD_INFO ()
    {
    }

    public short status { get; set; }
    public byte canReceive { get; set; }
    public int leftDay { get; set; }
    public int canReceiveDiamond { get; set; }
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        status = rnpPacket.ReadShort();
        canReceive = rnpPacket.ReadByte();
        leftDay = rnpPacket.ReadInt();
        canReceiveDiamond = rnpPacket.ReadInt();
    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket)
    {
        wnpPacket.Write ((short)2018); // Shop
        wnpPacket.Write ((short)1004); // GC_GET_MONTH_CARD_INFO

        wnpPacket.Write (status);
        wnpPacket.Write (canReceive);
        wnpPacket.Write (leftDay);
        wnpPacket.Write (canReceiveDiamond);
    } // Write

} // C2018_GC_GET_MONTH_CARD_INFO

/// <summary>
/// A header-only request; Write sends just the module and message ids.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2018_CG_RECEIVE_MONTH_CARD_REWARD_1005 : ProtocolBase
{
    public C2018_CG_RECEIVE_MONTH_CARD_REWARD_1005 ()
    {
    }

    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket)
    {
        wnpPacket.Write ((short)2018); // Shop
        wnpPacket.Write ((short)1005); // CG_RECEIVE_MONTH_CARD_REWARD

    } // Write

} // C2018_CG_RECEIVE_MONTH_CARD_REWARD_1005

/// <summary>
/// Field for field the same layout as the 1004 reply; only the message id in Write differs. Because
/// Read ignores the header, either class would parse the other's body without error.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2018_GC_RECEIVE_MONTH_CARD_REWARD : ProtocolBase
{
    public const int CmdKey = 20181006;
    public C2018_GC_RECEIVE_MONTH_CARD_REWARD ()
    {
    }

    public short status { get; set; }
    public byte canReceive { get; set; }
    public int leftDay { get; set; }
    public int canReceiveDiamond { get; set; }
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        status = rnpPacket.ReadShort();
        canReceive = rnpPacket.ReadByte();
        leftDay = rnpPacket.ReadInt();
        canReceiveDiamond = rnpPacket.ReadInt();
    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket)
    {
        wnpPacket.Write ((short)2018); // Shop
        wnpPacket.Write ((short)1006); // GC_RECEIVE_MONTH_CARD_REWARD

        wnpPacket.Write (status);
        wnpPacket.Write (canReceive);
        wnpPacket.Write (leftDay);
        wnpPacket.Write (canReceiveDiamond);
    } // Write

} // C2018_GC_RECEIVE_MONTH_CARD_REWARD

/// <summary>
/// A status short, an int type and a string. The string comes last, so nothing later depends on its
/// encoded length.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2020_GC_REMINDER : ProtocolBase
{
    public const int CmdKey = 20201020;
    public C2020_GC_REMINDER ()
    {
    }

    public short status { get; set; }
    public int type { get; set; }
    public string reminder { get; set; }
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        status = rnpPacket.ReadShort();
        type = rnpPacket.ReadInt();
        reminder = rnpPacket.ReadString();
    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket) 
    {
        wnpPacket.Write ((short)2020); // Message
        wnpPacket.Write ((short)1020); // GC_REMINDER

        wnpPacket.Write(status);
        wnpPacket.Write(type);
        wnpPacket.Write(reminder);
    } // Write
} // C2020_GC_REMINDER

/// <summary>
/// A request with a body but no status: an int visualId and four floats, current position first,
/// then target position.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2002_CG_MOVE_1001 : ProtocolBase
{
    public C2002_CG_MOVE_1001 ()
    {
    }

    public int visualId { get; set; }
    public float currentX { get; set; }
    public float currentY { get; set; }
    public float targetX { get; set; }
    public float targetY { get; set; }
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        // Order is visualId, currentX, currentY, targetX, targetY. Swapping X and Y reads would
        // not misalign the stream but would transpose the coordinates.
        visualId = rnpPacket.ReadInt();
        currentX = rnpPacket.ReadFloat();
        currentY = rnpPacket.ReadFloat();
        targetX = rnpPacket.ReadFloat();
        targetY = rnpPacket.ReadFloat();
    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket) 
    {
        wnpPacket.Write((short)2002); // Move
        wnpPacket.Write((short)1001); // CG_MOVE

        wnpPacket.Write(visualId);
        wnpPacket.Write(currentX);
        wnpPacket.Write(currentY);
        wnpPacket.Write(targetX);
        wnpPacket.Write(targetY);
    } // Write
} // C2002_CG_MOVE_1001

/// <summary>
/// The reply adds a status short before visualId and a long moveTime between visualId and the
/// coordinates. Request and reply bodies are therefore not interchangeable even though they share
/// property names.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2002_GC_MOVE : ProtocolBase
{
    public const int CmdKey = 20021002;
    public C2002_GC_MOVE ()
    {
    }

    public short status {get; set; }
    public int visualId {get; set; }
    public long moveTime {get; set; }
    public float currentX {get; set; }
    public float currentY {get; set; }
    public float targetX {get; set; }
    public float targetY {get; set; }
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        status = rnpPacket.ReadShort();
        visualId = rnpPacket.ReadInt();
        // moveTime is a long placed before the four floats. Reading it after them would shift
        // every coordinate by its width.
        moveTime = rnpPacket.ReadLong();
        currentX = rnpPacket.ReadFloat();
        currentY = rnpPacket.ReadFloat();
        targetX = rnpPacket.ReadFloat();
        targetY = rnpPacket.ReadFloat();
    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket) 
    {
        wnpPacket.Write((short)2002); // Move
        wnpPacket.Write((short)1002); // GC_MOVE

        wnpPacket.Write(status);
        wnpPacket.Write(visualId);
        wnpPacket.Write(moveTime);
        wnpPacket.Write(currentX);
        wnpPacket.Write(currentY);
        wnpPacket.Write(targetX);
        wnpPacket.Write(targetY);
    } // Write
} // C2002_GC_MOVE

/// <summary>
/// A request carrying an int visualId and the current position as two floats, with no target and no
/// status.
/// </summary>
[CustomLuaClass()]
[ObfuscationAttribute(Exclude = true)]
public class C2002_CG_STOP_1003 : ProtocolBase
{
    public C2002_CG_STOP_1003 ()
    {
    }

    public int visualId { get; set; }
    public float currentX { get; set; }
    public float currentY { get; set; }
    [DoNotToLua()]
    public override void Read (ReadNetPacket rnpPacket)
    {
        rnpPacket.ReadShort ();	// 消息长度
        rnpPacket.ReadShort ();	// 消息类型

        // Read mirrors Write: visualId first, then currentX and currentY.
        visualId = rnpPacket.ReadInt();
        currentX = rnpPacket.ReadFloat();
        currentY = rnpPacket.ReadFloat();
    } // Read

    [DoNotToLua()]
    public override void Write (WriteNetPacket wnpPacket) 
    {
        wnpPacket.Write((short)2002); // Move
        wnpPacket.Write((short)1003); // CG_STOP

        wnpPacket.Write(visualId);
        wnpPacket.Write(currentX);
        wnpPacket.Write(currentY);
    } // Write
} // C2002_CG_STOP_1003
