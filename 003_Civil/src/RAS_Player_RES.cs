/*
 * Defines the message classes of module 2001 of a binary protocol, each holding one message's
 * fields and turning them into bytes and back through a matching pair of Read and Write methods on
 * the shared packet reader and writer. Every Write starts with two shorts, the module 2001 and a
 * command number, and every Read consumes those two shorts first. The body fields follow in
 * declaration order with no tags or names, so a class's Read and Write must list the same fields
 * in the same order and with the same types. Arrays travel as a short count followed by each
 * element serializing itself on the same stream.
 */
using System.Reflection;
using Net.Package;
using UnityEngine;

/// <summary>
/// Message for command 121 carrying a single string; the numeric suffix in the class name repeats
/// the command its Write emits, so renaming the command means changing both.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2001_CG_PLAYER_UPDATE_NAME_121 : ProtocolBase {
    public C2001_CG_PLAYER_UPDATE_NAME_121() {}
    public string name { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        // The two header shorts are read into locals only to move the reader past them. Nothing
        // compares them with 2001 or 121, so a packet with another header would still be parsed as
        // this message's body.
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.name = rnp.ReadString();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        // Module first, then command: this order matches the two ReadShort calls that open every
        // Read, and swapping them would make each reader take the wrong value as module.
        wnp.Write((short)2001);
        wnp.Write((short)121);
        wnp.Write(this.name);
    }

    #endregion
}

/// <summary>
/// Message for command 122 carrying a status, a player id and a name, in that wire order.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_PLAYER_UPDATE_NAME : ProtocolBase {
    /// <summary>
    /// Key packs module and command into one int as module × 10000 + command: 2001 × 10000 + 122 =
    /// 20010122. It equals the command written by Write below, so the constant and that literal
    /// must change together.
    /// </summary>
    public const int CmdKey = 20010122;
    public C2001_GC_PLAYER_UPDATE_NAME() {}
    public short status { get; set; }

    public long playerId { get; set; }

    public string name { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        // Wire order is status (short), playerId (long), name (string), which mirrors Write
        // exactly. Moving any line here without moving its partner in Write would shift every
        // later field onto the wrong bytes.
        this.status = rnp.ReadShort();
        this.playerId = rnp.ReadLong();
        this.name = rnp.ReadString();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)122);
        wnp.Write(this.status);
        wnp.Write(this.playerId);
        wnp.Write(this.name);
    }

    #endregion
}

/// <summary>
/// Message for command 123: a status, six ints and a variable-length array of listConsumeItem, in
/// that order.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2001_GC_CONSUME : ProtocolBase {
    public const int CmdKey = 20010123;
    public C2001_GC_CONSUME() {}
    public short status { get; set; }

    public int source { get; set; }

    public int consumeModelID { get; set; }

    public int gold { get; set; }

    public int diamond { get; set; }

    public int debris { get; set; }

    public int cardsoul { get; set; }

    public listConsumeItem[] consumeItemList { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.status = rnp.ReadShort();
        this.source = rnp.ReadInt();
        this.consumeModelID = rnp.ReadInt();
        this.gold = rnp.ReadInt();
        this.diamond = rnp.ReadInt();
        this.debris = rnp.ReadInt();
        this.cardsoul = rnp.ReadInt();
        // The element count is a signed short read just before the elements. A count of 0 gives an
        // empty array rather than null, and a negative count makes the array allocation throw
        // OverflowException before any element is read.
        short consumeItemList = rnp.ReadShort();
        this.consumeItemList = new listConsumeItem[consumeItemList];
        for (int i = 0; i < consumeItemList; i ++) {
            // Each element is created fresh and reads its own fields from the same reader, so the
            // reader's position after the loop depends on every element consuming exactly what its
            // Write produced.
            this.consumeItemList[i] = new listConsumeItem();
            this.consumeItemList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)123);
        wnp.Write(this.status);
        wnp.Write(this.source);
        wnp.Write(this.consumeModelID);
        wnp.Write(this.gold);
        wnp.Write(this.diamond);
        wnp.Write(this.debris);
        wnp.Write(this.cardsoul);
        // A null array is sent with count 0, so after a round trip the other side sees an empty
        // array, not null. The length is cast to short, so it must stay at or below 32767 for the
        // prefix to equal the number of elements that follow.
        int consumeItemList = this.consumeItemList == null ? 0 : this.consumeItemList.Length;
        wnp.Write((short)consumeItemList);
        for (int i = 0; i < consumeItemList; i++) {
            // Each element must be non-null; calling Write on a null slot throws
            // NullReferenceException partway through the packet.
            this.consumeItemList[i].Write(wnp);
        }
    }

    #endregion
}

/// <summary>
/// Message for command 124 with no body: its bytes are only the 2001 and 124 header shorts.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_CG_PLAYER_SYSTEM_ATTR_124 : ProtocolBase {
    public C2001_CG_PLAYER_SYSTEM_ATTR_124() {}

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)124);
    }

    #endregion
}

/// <summary>
/// Message for command 125 carrying a status and an array of listSystemAttrs.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2001_GC_PLAYER_SYSTEM_ATTR : ProtocolBase {
    public const int CmdKey = 20010125;
    public C2001_GC_PLAYER_SYSTEM_ATTR() {}
    public short status { get; set; }

    public listSystemAttrs[] systemAttrList { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.status = rnp.ReadShort();
        // Same count-then-elements layout as the other arrays in this file: a short count, then
        // each listSystemAttrs reading itself in turn.
        short systemAttrList = rnp.ReadShort();
        this.systemAttrList = new listSystemAttrs[systemAttrList];
        for (int i = 0; i < systemAttrList; i ++) {
            this.systemAttrList[i] = new listSystemAttrs();
            this.systemAttrList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)125);
        wnp.Write(this.status);
        // Null is written as count 0, and the length must fit a short for the prefix to match the
        // elements that follow.
        int systemAttrList = this.systemAttrList == null ? 0 : this.systemAttrList.Length;
        wnp.Write((short)systemAttrList);
        for (int i = 0; i < systemAttrList; i++) {
            this.systemAttrList[i].Write(wnp);
        }
    }

    #endregion
}

/// <summary>
/// Message for command 126 with no body; only the two header shorts are written and read.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_CG_BUY_RATIONS_126 : ProtocolBase {
    public C2001_CG_BUY_RATIONS_126() {}

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)126);
    }

    #endregion
}

/// <summary>
/// Message for command 127 carrying status (short), times (int) and total_times (int).
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2001_GC_BUY_RATIONS : ProtocolBase {
    public const int CmdKey = 20010127;
    public C2001_GC_BUY_RATIONS() {}
    public short status { get; set; }

    public int times { get; set; }

    public int total_times { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        // Both ints follow the short status directly; their order against Write is what keeps
        // times and total_times from being swapped.
        this.status = rnp.ReadShort();
        this.times = rnp.ReadInt();
        this.total_times = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)127);
        wnp.Write(this.status);
        wnp.Write(this.times);
        wnp.Write(this.total_times);
    }

    #endregion
}

/// <summary>
/// Message for command 128 carrying authId, sessionKey and serverId, in that order on the wire.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_CG_CONN_REAUTH_128 : ProtocolBase {
    public C2001_CG_CONN_REAUTH_128() {}
    public string authId { get; set; }

    public int sessionKey { get; set; }

    public int serverId { get; set; }


    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        // The string is read first, so the two ints after it are found only if ReadString consumes
        // exactly the bytes that Write(string) produced for authId.
        this.authId = rnp.ReadString();
        this.sessionKey = rnp.ReadInt();
        this.serverId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)128);
        wnp.Write(this.authId);
        wnp.Write(this.sessionKey);
        wnp.Write(this.serverId);
    }

    #endregion
}

/// <summary>
/// Message for command 129 carrying a status and an int sessionKey.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2001_GC_CONN_REAUTH : ProtocolBase {
    public const int CmdKey = 20010129;
    public C2001_GC_CONN_REAUTH() {}
    public short status { get; set; }

    public int sessionKey { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.status = rnp.ReadShort();
        this.sessionKey = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)129);
        wnp.Write(this.status);
        wnp.Write(this.sessionKey);
    }

    #endregion
}

/// <summary>
/// Message for command 131 carrying a single long, delayTime.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_CG_CONN_HEART_131 : ProtocolBase {
    public C2001_CG_CONN_HEART_131() {}
    public long delayTime { get; set; }


    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        // The body is one long right after the header, so the whole packet is two shorts plus
        // eight bytes if the reader uses the usual 2-byte short and 8-byte long.
        this.delayTime = rnp.ReadLong();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)131);
        wnp.Write(this.delayTime);
    }

    #endregion
}

/// <summary>
/// Message for command 132 carrying a status and two longs, clientTime then serverTime.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2001_GC_CONN_HEART : ProtocolBase {
    public const int CmdKey = 20010132;
    public C2001_GC_CONN_HEART() {}
    public short status { get; set; }

    public long clientTime { get; set; }

    public long serverTime { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        // clientTime and serverTime share the same type, so swapping their order here or in Write
        // would go unnoticed by the types and silently exchange the two values.
        this.status = rnp.ReadShort();
        this.clientTime = rnp.ReadLong();
        this.serverTime = rnp.ReadLong();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)132);
        wnp.Write(this.status);
        wnp.Write(this.clientTime);
        wnp.Write(this.serverTime);
    }

    #endregion
}

/// <summary>
/// Message for command 134 carrying a status and an array of RewardList.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_FIGHT_DROPS : ProtocolBase {
    public const int CmdKey = 20010134;
    public C2001_GC_FIGHT_DROPS() {}
    public short status { get; set; }

    public RewardList[] rewardList { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.status = rnp.ReadShort();
        // Count prefix as a short, then that many RewardList elements, each read by its own Read
        // on the same reader.
        short rewardList = rnp.ReadShort();
        this.rewardList = new RewardList[rewardList];
        for (int i = 0; i < rewardList; i ++) {
            this.rewardList[i] = new RewardList();
            this.rewardList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)134);
        wnp.Write(this.status);
        // Null rewardList is sent as count 0; each element must be non-null, and the length must
        // fit a short.
        int rewardList = this.rewardList == null ? 0 : this.rewardList.Length;
        wnp.Write((short)rewardList);
        for (int i = 0; i < rewardList; i++) {
            this.rewardList[i].Write(wnp);
        }
    }

    #endregion
}

/// <summary>
/// Message for command 135 with no body beyond the header.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_CG_ACTIVITY_INIT_135 : ProtocolBase {
    public C2001_CG_ACTIVITY_INIT_135() {}

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)135);
    }

    #endregion
}

/// <summary>
/// Message for command 136 carrying status (short), type (int) and state (one byte).
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2001_GC_ACTIVITY_NOTICE : ProtocolBase {
    public const int CmdKey = 20010136;
    public C2001_GC_ACTIVITY_NOTICE() {}
    public short status { get; set; }

    public int type { get; set; }

    public byte state { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.status = rnp.ReadShort();
        this.type = rnp.ReadInt();
        // state is read with ReadByte, so it occupies one byte on the wire; Write must keep
        // passing a byte for the two sides to agree.
        this.state = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)136);
        wnp.Write(this.status);
        wnp.Write(this.type);
        // The Write overload is picked from the property's declared type, so changing state from
        // byte to int would widen it on the wire without any change to this call and break
        // ReadByte in Read.
        wnp.Write(this.state);
    }

    #endregion
}

/// <summary>
/// Message for command 138 with the same body shape as command 134, a status then a RewardList
/// array; the two differ only in command and CmdKey.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_REWARDS : ProtocolBase {
    public const int CmdKey = 20010138;
    public C2001_GC_REWARDS() {}
    public short status { get; set; }

    public RewardList[] rewardList { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.status = rnp.ReadShort();
        // Short count, then that many RewardList elements read in sequence.
        short rewardList = rnp.ReadShort();
        this.rewardList = new RewardList[rewardList];
        for (int i = 0; i < rewardList; i ++) {
            this.rewardList[i] = new RewardList();
            this.rewardList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)138);
        wnp.Write(this.status);
        // Null is sent as count 0; the length must fit a short and every element must be non-null.
        int rewardList = this.rewardList == null ? 0 : this.rewardList.Length;
        wnp.Write((short)rewardList);
        for (int i = 0; i < rewardList; i++) {
            this.rewardList[i].Write(wnp);
        }
    }

    #endregion
}

/// <summary>
/// Message for command 139 carrying a status and an int buyRationTimes.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_PLAYER_INFO : ProtocolBase {
    public const int CmdKey = 20010139;
    public C2001_GC_PLAYER_INFO() {}
    public short status { get; set; }

    public int buyRationTimes { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.status = rnp.ReadShort();
        this.buyRationTimes = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)139);
        wnp.Write(this.status);
        wnp.Write(this.buyRationTimes);
    }

    #endregion
}

/// <summary>
/// Message for command 140 carrying a status and an int sword.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2001_GC_PUSH_SWORD : ProtocolBase {
    public const int CmdKey = 20010140;
    public C2001_GC_PUSH_SWORD() {}
    public short status { get; set; }

    public int sword { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.status = rnp.ReadShort();
        this.sword = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)140);
        wnp.Write(this.status);
        wnp.Write(this.sword);
    }

    #endregion
}

/// <summary>
/// Message for command 141 with no body beyond the header.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_CG_CROSS_SERVER_RANKLIST_LIST_141 : ProtocolBase {
    public C2001_CG_CROSS_SERVER_RANKLIST_LIST_141() {}

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)141);
    }

    #endregion
}

/// <summary>
/// Message for command 142 carrying status, a long serverTime, an int position and an array of
/// listCrossServerRanklist.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2001_GC_CROSS_SERVER_RANKLIST_LIST : ProtocolBase {
    public const int CmdKey = 20010142;
    public C2001_GC_CROSS_SERVER_RANKLIST_LIST() {}
    public short status { get; set; }

    public long serverTime { get; set; }

    public int position { get; set; }

    public listCrossServerRanklist[] crossServerRanklistList { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.status = rnp.ReadShort();
        this.serverTime = rnp.ReadLong();
        this.position = rnp.ReadInt();
        // The array comes last, after the fixed-width fields, so its count is read only once
        // serverTime and position have been consumed.
        short crossServerRanklistList = rnp.ReadShort();
        this.crossServerRanklistList = new listCrossServerRanklist[crossServerRanklistList];
        for (int i = 0; i < crossServerRanklistList; i ++) {
            this.crossServerRanklistList[i] = new listCrossServerRanklist();
            this.crossServerRanklistList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)142);
        wnp.Write(this.status);
        wnp.Write(this.serverTime);
        wnp.Write(this.position);
        // Null is sent as count 0; the length must fit a short and each element must be non-null.
        int crossServerRanklistList = this.crossServerRanklistList == null ? 0 : this.crossServerRanklistList.Length;
        wnp.Write((short)crossServerRanklistList);
        for (int i = 0; i < crossServerRanklistList; i++) {
            this.crossServerRanklistList[i].Write(wnp);
        }
    }

    #endregion
}

/// <summary>
/// Message for command 144: status, an int source, then a RewardList array, the same layout as
/// command 138 plus the source field ahead of the array.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_OUTPUT_REWARD : ProtocolBase {
    public const int CmdKey = 20010144;
    public C2001_GC_OUTPUT_REWARD() {}
    public short status { get; set; }

    public int source { get; set; }

    public RewardList[] rewardList { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.status = rnp.ReadShort();
        // source sits between status and the array count; dropping or moving it on one side would
        // make the other side read part of source as the count.
        this.source = rnp.ReadInt();
        short rewardList = rnp.ReadShort();
        this.rewardList = new RewardList[rewardList];
        for (int i = 0; i < rewardList; i ++) {
            this.rewardList[i] = new RewardList();
            this.rewardList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)144);
        wnp.Write(this.status);
        wnp.Write(this.source);
        // Null is sent as count 0; each element writes itself onto the same writer in array order.
        int rewardList = this.rewardList == null ? 0 : this.rewardList.Length;
        wnp.Write((short)rewardList);
        for (int i = 0; i < rewardList; i++) {
            this.rewardList[i].Write(wnp);
        }
    }

    #endregion
}

/// <summary>
/// Message for command 145 with no body beyond the header.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_CG_GET_FUNCTION_STATUS_145 : ProtocolBase {
    public C2001_CG_GET_FUNCTION_STATUS_145() {}

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)145);
    }

    #endregion
}

/// <summary>
/// Message for command 146 carrying a status and an array of ListFunStatus.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2001_GC_GET_FUNCTION_STATUS : ProtocolBase {
    public const int CmdKey = 20010146;
    public C2001_GC_GET_FUNCTION_STATUS() {}
    public short status { get; set; }

    public ListFunStatus[] funStatusList { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.status = rnp.ReadShort();
        // Short count, then each ListFunStatus element reads itself; a count of 0 yields an empty
        // array.
        short funStatusList = rnp.ReadShort();
        this.funStatusList = new ListFunStatus[funStatusList];
        for (int i = 0; i < funStatusList; i ++) {
            this.funStatusList[i] = new ListFunStatus();
            this.funStatusList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)146);
        wnp.Write(this.status);
        // Null is sent as count 0; the length must fit a short and elements must be non-null.
        int funStatusList = this.funStatusList == null ? 0 : this.funStatusList.Length;
        wnp.Write((short)funStatusList);
        for (int i = 0; i < funStatusList; i++) {
            this.funStatusList[i].Write(wnp);
        }
    }

    #endregion
}

/// <summary>
/// Message for command 150 whose body is only the short status.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_RE_LOGIN : ProtocolBase {
    public const int CmdKey = 20010150;
    public C2001_GC_RE_LOGIN() {}
    public short status { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.status = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)150);
        wnp.Write(this.status);
    }

    #endregion
}

/// <summary>
/// Message for command 152 whose body is only the short status, laid out the same as command 150.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_SERVER_CLOSE : ProtocolBase {
    public const int CmdKey = 20010152;
    public C2001_GC_SERVER_CLOSE() {}
    public short status { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.status = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)152);
        wnp.Write(this.status);
    }

    #endregion
}

/// <summary>
/// Message for command 153 with no body beyond the header.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2001_CG_GET_RATION_CD_153 : ProtocolBase {
    public C2001_CG_GET_RATION_CD_153() {}

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)153);
    }

    #endregion
}

/// <summary>
/// Message for command 154 carrying a status and a long recoverTime.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_GET_RATION_CD : ProtocolBase {
    public const int CmdKey = 20010154;
    public C2001_GC_GET_RATION_CD() {}
    public short status { get; set; }

    public long recoverTime { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.status = rnp.ReadShort();
        this.recoverTime = rnp.ReadLong();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)154);
        wnp.Write(this.status);
        wnp.Write(this.recoverTime);
    }

    #endregion
}

/// <summary>
/// Message for command 156 carrying status, two longs (time, playerId) and two strings (sign, url).
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_GC_UPLOAD_LOGS : ProtocolBase {
    public const int CmdKey = 20010156;
    public C2001_GC_UPLOAD_LOGS() {}
    public short status { get; set; }

    public long time { get; set; }

    public long playerId { get; set; }

    public string sign { get; set; }

    public string url { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.status = rnp.ReadShort();
        this.time = rnp.ReadLong();
        this.playerId = rnp.ReadLong();
        // The two strings are read back to back, so url is found only if ReadString for sign
        // consumes exactly the bytes that Write(string) produced for it.
        this.sign = rnp.ReadString();
        this.url = rnp.ReadString();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)156);
        wnp.Write(this.status);
        wnp.Write(this.time);
        wnp.Write(this.playerId);
        wnp.Write(this.sign);
        wnp.Write(this.url);
    }

    #endregion
}

/// <summary>
/// Message for command 157 carrying a long playerId and an int type, with no status field.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2001_CG_GET_PLAYER_INFO_157 : ProtocolBase {
    public C2001_CG_GET_PLAYER_INFO_157() {}
    public long playerId { get; set; }

    public int type { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.playerId = rnp.ReadLong();
        this.type = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)157);
        wnp.Write(this.playerId);
        wnp.Write(this.type);
    }

    #endregion
}

/// <summary>
/// Message for command 158, the largest in this file: scalar player fields, then three arrays of
/// listAttr, listPlayerCard and listLawId.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2001_GC_GET_PLAYER_INFO : ProtocolBase {
    public const int CmdKey = 20010158;
    public C2001_GC_GET_PLAYER_INFO() {}
    public short status { get; set; }

    public long playerId { get; set; }

    public string name { get; set; }

    public int level { get; set; }

    public int iconId { get; set; }

    public int vipLevel { get; set; }

    public string gangName { get; set; }

    public int cityCount { get; set; }

    public int rankId { get; set; }

    public int wins { get; set; }

    public int strategosId { get; set; }

    public int strategosLevel { get; set; }

    public int strategosStar { get; set; }

    public listAttr[] attrList { get; set; }

    public listPlayerCard[] playerCardList { get; set; }

    public listLawId[] lawIdList { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        // Scalars are read strictly in declaration order: status, playerId, name, three ints,
        // gangName, then six ints. Both strings sit among fixed-width fields, so each must be read
        // exactly as written for the following ints to line up.
        this.status = rnp.ReadShort();
        this.playerId = rnp.ReadLong();
        this.name = rnp.ReadString();
        this.level = rnp.ReadInt();
        this.iconId = rnp.ReadInt();
        this.vipLevel = rnp.ReadInt();
        this.gangName = rnp.ReadString();
        this.cityCount = rnp.ReadInt();
        this.rankId = rnp.ReadInt();
        this.wins = rnp.ReadInt();
        this.strategosId = rnp.ReadInt();
        this.strategosLevel = rnp.ReadInt();
        this.strategosStar = rnp.ReadInt();
        // Each array carries its own count just before its elements; the counts are not grouped at
        // the front, so the playerCardList count is found only after every listAttr element has
        // been fully read.
        short attrList = rnp.ReadShort();
        this.attrList = new listAttr[attrList];
        for (int i = 0; i < attrList; i ++) {
            this.attrList[i] = new listAttr();
            this.attrList[i].Read(rnp);
        }
        short playerCardList = rnp.ReadShort();
        this.playerCardList = new listPlayerCard[playerCardList];
        for (int i = 0; i < playerCardList; i ++) {
            this.playerCardList[i] = new listPlayerCard();
            this.playerCardList[i].Read(rnp);
        }
        // The last array is read only after the two before it; any mismatch in listAttr or
        // listPlayerCard element layout shifts this count as well.
        short lawIdList = rnp.ReadShort();
        this.lawIdList = new listLawId[lawIdList];
        for (int i = 0; i < lawIdList; i ++) {
            this.lawIdList[i] = new listLawId();
            this.lawIdList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)158);
        wnp.Write(this.status);
        wnp.Write(this.playerId);
        wnp.Write(this.name);
        wnp.Write(this.level);
        wnp.Write(this.iconId);
        wnp.Write(this.vipLevel);
        wnp.Write(this.gangName);
        wnp.Write(this.cityCount);
        wnp.Write(this.rankId);
        wnp.Write(this.wins);
        wnp.Write(this.strategosId);
        wnp.Write(this.strategosLevel);
        wnp.Write(this.strategosStar);
        // Each of the three arrays is written as its own count followed by its elements, matching
        // the interleaved layout that Read expects. Null arrays become count 0, and each length
        // must fit a short.
        int attrList = this.attrList == null ? 0 : this.attrList.Length;
        wnp.Write((short)attrList);
        for (int i = 0; i < attrList; i++) {
            this.attrList[i].Write(wnp);
        }
        int playerCardList = this.playerCardList == null ? 0 : this.playerCardList.Length;
        wnp.Write((short)playerCardList);
        for (int i = 0; i < playerCardList; i++) {
            this.playerCardList[i].Write(wnp);
        }
        int lawIdList = this.lawIdList == null ? 0 : this.lawIdList.Length;
        wnp.Write((short)lawIdList);
        for (int i = 0; i < lawIdList; i++) {
            this.lawIdList[i].Write(wnp);
        }
    }

    #endregion
}

/// <summary>
/// Message for command 162 carrying a status and two single bytes, playerRename then gangRename.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2001_GC_PUSH_MEREG_NAME : ProtocolBase {
    public const int CmdKey = 20010162;
    public C2001_GC_PUSH_MEREG_NAME() {}
    public short status { get; set; }

    public byte playerRename { get; set; }

    public byte gangRename { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.status = rnp.ReadShort();
        // Both flags are one byte each and share a type, so swapping their order on one side would
        // go unnoticed by the types and silently exchange the two values.
        this.playerRename = rnp.ReadByte();
        this.gangRename = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)162);
        wnp.Write(this.status);
        wnp.Write(this.playerRename);
        wnp.Write(this.gangRename);
    }

    #endregion
}

/// <summary>
/// Message for command 164 carrying a status and an int opreatType, which is the last field in the
/// body.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2001_GC_PUSH_GM_OPERATION : ProtocolBase {
    public const int CmdKey = 20010164;
    public C2001_GC_PUSH_GM_OPERATION() {}
    public short status { get; set; }

    public int opreatType { get; set; }

    #region 序列化

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp) {
        short btl = rnp.ReadShort();
        short cmd = rnp.ReadShort();
        this.status = rnp.ReadShort();
        this.opreatType = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp) {
        wnp.Write((short)2001);
        wnp.Write((short)164);
        wnp.Write(this.status);
        wnp.Write(this.opreatType);
    }

    #endregion
}
