/*
 * Defines the wire messages of protocol group 2004, each a ProtocolBase subclass with a paired
 * Write and Read. Write emits the group number 2004 as a short, then the class's own message
 * number as a short, then its properties in a fixed order; Read discards those two shorts and
 * fills the properties back in the same order. Server-to-client classes expose a CmdKey built from
 * both numbers and begin their body with a short status; client-to-server classes have no CmdKey.
 * Lists travel as a short count followed by each element's own Write, and Read rebuilds them into
 * a new array. No state is shared between classes; each instance only holds the values set before
 * Write or filled by the last Read.
 */
using System;
using System.Reflection;
using Net;
using Net.Package;

#region Value Object
/// <summary>
/// 种族战斗控制生成 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 分配控制器
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_ADD_CONTROL : ProtocolBase
{
    /// <summary>
    /// The key joins the group and message numbers that Write emits: 2004 × 10000 + 1002 =
    /// 20041002. Any change to the short written second in Write must be matched here, or the key
    /// and the header stop agreeing.
    /// </summary>
    public const int CmdKey = 20041002;

    public C2004_GC_ADD_CONTROL() { }

    /// <summary>
    /// Every server-to-client message in this group reads status as the first body field, right
    /// after the two header shorts, so it sits at the same offset in each of them.
    /// </summary>
    public short status { get; set; }

    public int controlId { get; set; }

    /// <summary>
    /// The declared C# type picks the WriteNetPacket overload and the matching Read call, so
    /// changing campId or controlType from byte to a wider type changes the wire layout on both
    /// sides.
    /// </summary>
    public byte campId { get; set; }

    public byte controlType { get; set; }

    public long playerId { get; set; }

    /// <summary>
    /// Read between a long and an int. Whatever length prefix or encoding ReadString and
    /// Write(string) use must agree, or aiId and every later field shift.
    /// </summary>
    public string playerName { get; set; }

    public int aiId { get; set; }

    public int generalId { get; set; }

    public float centerX { get; set; }

    public float centerY { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        // Read assumes the reader is at the start of this message. It drops the group and message
        // shorts without checking them, so the caller must already have picked this class for the
        // packet.
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        controlId = rnp.ReadInt();
        campId = rnp.ReadByte();
        controlType = rnp.ReadByte();
        playerId = rnp.ReadLong();
        playerName = rnp.ReadString();
        aiId = rnp.ReadInt();
        generalId = rnp.ReadInt();
        centerX = rnp.ReadFloat();
        centerY = rnp.ReadFloat();
    }

    /// <summary>
    /// Field order here must mirror Read exactly. Swapping two writes, or adding a field to only
    /// one method, misaligns every field after it.
    /// </summary>
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // The cast is required: the bare literal 2004 is an int and would select the int overload,
        // writing a wider header than the short that Read consumes.
        wnp.Write((short)2004);
        wnp.Write((short)1002);
        wnp.Write(status);
        wnp.Write(controlId);
        wnp.Write(campId);
        wnp.Write(controlType);
        wnp.Write(playerId);
        wnp.Write(playerName);
        wnp.Write(aiId);
        wnp.Write(generalId);
        // centerX is already a float, so the cast leaves the value unchanged and only makes the
        // float overload explicit.
        wnp.Write((float)centerX);
        wnp.Write((float)centerY);
    }
}
#endregion

/// <summary>
/// 执行技能 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 执行技能
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_CASE_SKILL : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1003 = 20041003, matching the message number written second in Write.
    /// </summary>
    public const int CmdKey = 20041003;

    public C2004_GC_CASE_SKILL() { }

    public short status { get; set; }

    public int skillId { get; set; }

    public int skillModelId { get; set; }

    public int attackId { get; set; }

    public int targetControlId { get; set; }

    public int targetVisualId { get; set; }

    public float targetX { get; set; }

    public float targetY { get; set; }

    public float dX { get; set; }

    public float dY { get; set; }

    /// <summary>
    /// Reads ten body fields after the header: a short status, five ints, then two float pairs. The
    /// target point and the dX/dY pair are read as separate floats, in the same order Write sends
    /// them.
    /// </summary>
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        skillId = rnp.ReadInt();
        skillModelId = rnp.ReadInt();
        attackId = rnp.ReadInt();
        targetControlId = rnp.ReadInt();
        targetVisualId = rnp.ReadInt();
        targetX = rnp.ReadFloat();
        targetY = rnp.ReadFloat();
        dX = rnp.ReadFloat();
        dY = rnp.ReadFloat();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1003);
        wnp.Write(status);
        wnp.Write(skillId);
        wnp.Write(skillModelId);
        wnp.Write(attackId);
        wnp.Write(targetControlId);
        wnp.Write(targetVisualId);
        wnp.Write((float)targetX);
        wnp.Write((float)targetY);
        wnp.Write((float)dX);
        wnp.Write((float)dY);
    }
}
#endregion

/// <summary>
/// 普通攻击请求 Client------> Server
/// </summary>
#region CG
///<summary>
///CG 普通攻击请求
///Client------>Server
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_CG_CASE_ATTACK_1004 : ProtocolBase
{
    /// <summary>
    /// A client-to-server message has no CmdKey. Its message number, 1004, appears only in the
    /// class name and in the second short written by Write.
    /// </summary>
    public C2004_CG_CASE_ATTACK_1004() { }

    public int attackId { get; set; }

    public int targetId { get; set; }

    public float dX { get; set; }

    public float dY { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        // Like every Read here, it skips the two header shorts. Request messages carry no status,
        // so attackId is the first body field.
        rnp.ReadShort();
        rnp.ReadShort();
        attackId = rnp.ReadInt();
        targetId = rnp.ReadInt();
        dX = rnp.ReadFloat();
        dY = rnp.ReadFloat();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // Group 2004 and message 1004, each cast to short so the header matches the two ReadShort
        // calls in Read.
        wnp.Write((short)2004);
        wnp.Write((short)1004);
        wnp.Write(attackId);
        wnp.Write(targetId);
        wnp.Write((float)dX);
        wnp.Write((float)dY);
    }
}
#endregion

/// <summary>
/// 播放普通攻击 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 播放普通攻击
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_CASE_ATTACK : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1005 = 20041005. The body repeats the 1004 request's fields, preceded by a
    /// status short.
    /// </summary>
    public const int CmdKey = 20041005;

    public C2004_GC_CASE_ATTACK() { }

    public short status { get; set; }

    public int attackId { get; set; }

    public int targetId { get; set; }

    public float dX { get; set; }

    public float dY { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // After status, the fields follow the same attackId, targetId, dX, dY order as the 1004
        // request.
        status = rnp.ReadShort();
        attackId = rnp.ReadInt();
        targetId = rnp.ReadInt();
        dX = rnp.ReadFloat();
        dY = rnp.ReadFloat();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1005);
        wnp.Write(status);
        wnp.Write(attackId);
        wnp.Write(targetId);
        wnp.Write((float)dX);
        wnp.Write((float)dY);
    }
}
#endregion

/// <summary>
/// 使用战法请求 Client------> Server
/// </summary>
#region CG
///<summary>
///CG 使用战法请求
///Client------>Server
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_CG_CASE_CARD_1006 : ProtocolBase
{
    /// <summary>
    /// A request with no CmdKey. It shares the target layout used by the 1008 and 1010 requests:
    /// three ints, then two float pairs.
    /// </summary>
    public C2004_CG_CASE_CARD_1006() { }

    public int cardId { get; set; }

    public int targetControlId { get; set; }

    public int targetVisualId { get; set; }

    public float targetX { get; set; }

    public float targetY { get; set; }

    public float dX { get; set; }

    public float dY { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // cardId comes first; the target ids and both float pairs follow in the same order as in
        // the 1008 and 1010 requests.
        cardId = rnp.ReadInt();
        targetControlId = rnp.ReadInt();
        targetVisualId = rnp.ReadInt();
        targetX = rnp.ReadFloat();
        targetY = rnp.ReadFloat();
        dX = rnp.ReadFloat();
        dY = rnp.ReadFloat();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // The header names message 1006; the body order below must stay equal to Read.
        wnp.Write((short)2004);
        wnp.Write((short)1006);
        wnp.Write(cardId);
        wnp.Write(targetControlId);
        wnp.Write(targetVisualId);
        wnp.Write((float)targetX);
        wnp.Write((float)targetY);
        wnp.Write((float)dX);
        wnp.Write((float)dY);
    }
}
#endregion

/// <summary>
/// 播放战法 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 播放战法
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_CASE_CARD : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1007 = 20041007. The reply carries only status and cardId.
    /// </summary>
    public const int CmdKey = 20041007;

    public C2004_GC_CASE_CARD() { }

    public short status { get; set; }

    public int cardId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        cardId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1007);
        wnp.Write(status);
        wnp.Write(cardId);
    }
}
#endregion

/// <summary>
/// 使用武将技能 Client------> Server
/// </summary>
#region CG
///<summary>
///CG 使用武将技能
///Client------>Server
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_CG_CASE_GENERAL_1008 : ProtocolBase
{
    /// <summary>
    /// A request using the same seven-field target layout as 1006 and 1010. Only the meaning of the
    /// first int differs.
    /// </summary>
    public C2004_CG_CASE_GENERAL_1008() { }

    public int generalSkillId { get; set; }

    public int targetControlId { get; set; }

    public int targetVisualId { get; set; }

    public float targetX { get; set; }

    public float targetY { get; set; }

    public float dX { get; set; }

    public float dY { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        generalSkillId = rnp.ReadInt();
        targetControlId = rnp.ReadInt();
        targetVisualId = rnp.ReadInt();
        targetX = rnp.ReadFloat();
        targetY = rnp.ReadFloat();
        dX = rnp.ReadFloat();
        dY = rnp.ReadFloat();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // Header 2004/1008, then generalSkillId and the shared target fields.
        wnp.Write((short)2004);
        wnp.Write((short)1008);
        wnp.Write(generalSkillId);
        wnp.Write(targetControlId);
        wnp.Write(targetVisualId);
        wnp.Write((float)targetX);
        wnp.Write((float)targetY);
        wnp.Write((float)dX);
        wnp.Write((float)dY);
    }
}
#endregion

/// <summary>
/// 播放武将技能 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 播放武将技能
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_CASE_GENERAL : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1009 = 20041009.
    /// </summary>
    public const int CmdKey = 20041009;

    public C2004_GC_CASE_GENERAL() { }

    public short status { get; set; }

    public int generalSkillId { get; set; }

    /// <summary>
    /// nextTime is the only long in this reply. It is written and read with the long overloads, so
    /// it must stay a long on both sides.
    /// </summary>
    public long nextTime { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        generalSkillId = rnp.ReadInt();
        // Reads the long last, after the int, exactly as Write sends it.
        nextTime = rnp.ReadLong();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1009);
        wnp.Write(status);
        wnp.Write(generalSkillId);
        wnp.Write(nextTime);
    }
}
#endregion

/// <summary>
/// 使用救援 Client------> Server
/// </summary>
#region CG
///<summary>
///CG 使用救援
///Client------>Server
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_CG_CASE_RELIEF_1010 : ProtocolBase
{
    /// <summary>
    /// A request with no CmdKey and the same field layout as 1006 and 1008, headed by
    /// reliefSkillId.
    /// </summary>
    public C2004_CG_CASE_RELIEF_1010() { }

    public int reliefSkillId { get; set; }

    public int targetControlId { get; set; }

    public int targetVisualId { get; set; }

    public float targetX { get; set; }

    public float targetY { get; set; }

    public float dX { get; set; }

    public float dY { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        reliefSkillId = rnp.ReadInt();
        targetControlId = rnp.ReadInt();
        targetVisualId = rnp.ReadInt();
        targetX = rnp.ReadFloat();
        targetY = rnp.ReadFloat();
        dX = rnp.ReadFloat();
        dY = rnp.ReadFloat();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // Header 2004/1010; the body order must stay equal to Read.
        wnp.Write((short)2004);
        wnp.Write((short)1010);
        wnp.Write(reliefSkillId);
        wnp.Write(targetControlId);
        wnp.Write(targetVisualId);
        wnp.Write((float)targetX);
        wnp.Write((float)targetY);
        wnp.Write((float)dX);
        wnp.Write((float)dY);
    }
}
#endregion

/// <summary>
/// 播放救援 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 播放救援
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_CASE_RELIEF : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1011 = 20041011. The reply carries only status and reliefSkillId.
    /// </summary>
    public const int CmdKey = 20041011;

    public C2004_GC_CASE_RELIEF() { }

    public short status { get; set; }

    public int reliefSkillId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        reliefSkillId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1011);
        wnp.Write(status);
        wnp.Write(reliefSkillId);
    }
}
#endregion

/// <summary>
/// 战斗技能状态 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 添加战斗技能状态
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_ADD_BUFF : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1012 = 20041012. The layout is status, four ints, then two longs.
    /// </summary>
    public const int CmdKey = 20041012;

    public C2004_GC_ADD_BUFF() { }

    public short status { get; set; }

    public int rootSkillId { get; set; }

    public int rootSkillModelId { get; set; }

    public int currentSkillModelId { get; set; }

    public int ownerId { get; set; }

    /// <summary>
    /// beginTime and endTime are longs, read and written last. Their unit and epoch are not fixed
    /// by this code.
    /// </summary>
    public long beginTime { get; set; }

    public long endTime { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        rootSkillId = rnp.ReadInt();
        rootSkillModelId = rnp.ReadInt();
        currentSkillModelId = rnp.ReadInt();
        ownerId = rnp.ReadInt();
        // The two longs are read in the order begin then end, matching Write.
        beginTime = rnp.ReadLong();
        endTime = rnp.ReadLong();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1012);
        wnp.Write(status);
        wnp.Write(rootSkillId);
        wnp.Write(rootSkillModelId);
        wnp.Write(currentSkillModelId);
        wnp.Write(ownerId);
        wnp.Write(beginTime);
        wnp.Write(endTime);
    }
}
#endregion

/// <summary>
/// 删除战斗技能状态 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 删除战斗技能状态
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_REMOVE_BUFF : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1013 = 20041013. The body is the 1012 layout up to ownerId, without the two
    /// longs.
    /// </summary>
    public const int CmdKey = 20041013;

    public C2004_GC_REMOVE_BUFF() { }

    public short status { get; set; }

    public int rootSkillId { get; set; }

    public int rootSkillModelId { get; set; }

    public int currentSkillModelId { get; set; }

    public int ownerId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        rootSkillId = rnp.ReadInt();
        rootSkillModelId = rnp.ReadInt();
        currentSkillModelId = rnp.ReadInt();
        ownerId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1013);
        wnp.Write(status);
        wnp.Write(rootSkillId);
        wnp.Write(rootSkillModelId);
        wnp.Write(currentSkillModelId);
        wnp.Write(ownerId);
    }
}
#endregion

/// <summary>
/// 技能触发 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 技能触发
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_TRIGGER : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1014 = 20041014. The body extends the 1013 layout with two floats and a final
    /// int.
    /// </summary>
    public const int CmdKey = 20041014;

    public C2004_GC_TRIGGER() { }

    public short status { get; set; }

    public int rootSkillId { get; set; }

    public int rootSkillModelId { get; set; }

    public int currentSkillModelId { get; set; }

    public int ownerId { get; set; }

    public float ownerX { get; set; }

    public float ownerY { get; set; }

    public int triggerId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        rootSkillId = rnp.ReadInt();
        rootSkillModelId = rnp.ReadInt();
        currentSkillModelId = rnp.ReadInt();
        ownerId = rnp.ReadInt();
        // ownerX and ownerY sit between ownerId and triggerId, so the float reads must stay in
        // this exact position.
        ownerX = rnp.ReadFloat();
        ownerY = rnp.ReadFloat();
        triggerId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1014);
        wnp.Write(status);
        wnp.Write(rootSkillId);
        wnp.Write(rootSkillModelId);
        wnp.Write(currentSkillModelId);
        wnp.Write(ownerId);
        // The casts leave the float values unchanged; triggerId follows as the last int.
        wnp.Write((float)ownerX);
        wnp.Write((float)ownerY);
        wnp.Write(triggerId);
    }
}
#endregion

/// <summary>
/// 通知兵力属性修改 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 通知兵力属性修改
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_TROOP_ATTR : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1015 = 20041015. This message carries a variable-length list after its fixed
    /// fields.
    /// </summary>
    public const int CmdKey = 20041015;

    public C2004_GC_TROOP_ATTR() { }

    public short status { get; set; }

    public int visualId { get; set; }

    /// <summary>
    /// Each element reads and writes its own fields through its own Read and Write; this class only
    /// frames them with a count.
    /// </summary>
    public listTroopAttrs[] troopAttrList { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        visualId = rnp.ReadInt();
        int tempTroopAttrListSize;
        // The count arrives as a short. A count of zero yields an empty array rather than null.
        tempTroopAttrListSize = rnp.ReadShort();
        troopAttrList = new listTroopAttrs[tempTroopAttrListSize];
        for (int i = 0; i < tempTroopAttrListSize; ++i)
        {
            // A fresh element is created for each slot before it reads its own fields, so elements
            // from an earlier Read are not reused.
            troopAttrList[i] = new listTroopAttrs();
            troopAttrList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1015);
        wnp.Write(status);
        wnp.Write(visualId);
        int tempTroopAttrListSize;
        // A null list is sent as count 0, so a receiver's Read produces an empty array, not null.
        tempTroopAttrListSize = troopAttrList == null ? 0 : troopAttrList.Length;
        // The count is written as a short to match ReadShort, so the list length must fit within a
        // short.
        wnp.Write((short)tempTroopAttrListSize);
        for (int i = 0; i < tempTroopAttrListSize; ++i)
        {
            // Elements are written in array order, and Read fills slots in the same order, so
            // element positions survive the round trip.
            troopAttrList[i].Write(wnp);
        }
    }
}
#endregion

/// <summary>
/// 嘲讽 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 嘲讽
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_SNEER : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1016 = 20041016. The body is status followed by two ints.
    /// </summary>
    public const int CmdKey = 20041016;

    public C2004_GC_SNEER() { }

    public short status { get; set; }

    public int troopId { get; set; }

    public int sneerId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        troopId = rnp.ReadInt();
        sneerId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1016);
        wnp.Write(status);
        wnp.Write(troopId);
        wnp.Write(sneerId);
    }
}
#endregion

/// <summary>
/// 兵力死亡 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 兵力死亡
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_TROOP_DIE : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1017 = 20041017.
    /// </summary>
    public const int CmdKey = 20041017;

    public C2004_GC_TROOP_DIE() { }

    public short status { get; set; }

    public int visualId { get; set; }

    public int skillId { get; set; }

    public int effectModelId { get; set; }

    /// <summary>
    /// dieType is a byte and the last field, so it uses the byte overload in Write and ReadByte in
    /// Read.
    /// </summary>
    public byte dieType { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        visualId = rnp.ReadInt();
        skillId = rnp.ReadInt();
        effectModelId = rnp.ReadInt();
        dieType = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1017);
        wnp.Write(status);
        wnp.Write(visualId);
        wnp.Write(skillId);
        wnp.Write(effectModelId);
        wnp.Write(dieType);
    }
}
#endregion

/// <summary>
/// 兵力改变 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 兵力改变
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_UPDATE_HP : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1018 = 20041018. The layout is status, three ints, a byte, then three ints.
    /// </summary>
    public const int CmdKey = 20041018;

    public C2004_GC_UPDATE_HP() { }

    public short status { get; set; }

    public int visualId { get; set; }

    public int skillId { get; set; }

    public int effectModelId { get; set; }

    /// <summary>
    /// The byte updateType sits in the middle of the int fields; its position and width must match
    /// in Read and Write.
    /// </summary>
    public byte updateType { get; set; }

    /// <summary>
    /// hp, maxHp and updateHp are sent as separate ints, in that order. Nothing here checks how
    /// they relate to each other.
    /// </summary>
    public int hp { get; set; }

    public int maxHp { get; set; }

    public int updateHp { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        visualId = rnp.ReadInt();
        skillId = rnp.ReadInt();
        effectModelId = rnp.ReadInt();
        updateType = rnp.ReadByte();
        hp = rnp.ReadInt();
        maxHp = rnp.ReadInt();
        updateHp = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1018);
        wnp.Write(status);
        wnp.Write(visualId);
        wnp.Write(skillId);
        wnp.Write(effectModelId);
        wnp.Write(updateType);
        wnp.Write(hp);
        wnp.Write(maxHp);
        wnp.Write(updateHp);
    }
}
#endregion

/// <summary>
/// 初始化战法卡 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 初始化战法卡
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_INIT_CARDS : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1019 = 20041019. This message shares its body layout with 1020 and differs
    /// only in the message number.
    /// </summary>
    public const int CmdKey = 20041019;

    public C2004_GC_INIT_CARDS() { }

    public short status { get; set; }

    /// <summary>
    /// extractSize is a plain int sent before the list count. It is not the list length, which
    /// travels separately as a short.
    /// </summary>
    public int extractSize { get; set; }

    public listFightCard[] fightCardList { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        extractSize = rnp.ReadInt();
        int tempFightCardListSize;
        // The list count is read as a short after extractSize; each listFightCard then reads its
        // own fields.
        tempFightCardListSize = rnp.ReadShort();
        fightCardList = new listFightCard[tempFightCardListSize];
        for (int i = 0; i < tempFightCardListSize; ++i)
        {
            fightCardList[i] = new listFightCard();
            fightCardList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1019);
        wnp.Write(status);
        wnp.Write(extractSize);
        int tempFightCardListSize;
        // A null fightCardList is written as count 0.
        tempFightCardListSize = fightCardList == null ? 0 : fightCardList.Length;
        wnp.Write((short)tempFightCardListSize);
        for (int i = 0; i < tempFightCardListSize; ++i)
        {
            fightCardList[i].Write(wnp);
        }
    }
}
#endregion

/// <summary>
/// 追加战法卡 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 追加战法卡
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_ADD_CARDS : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1020 = 20041020. The body layout is the same as 1019, so a change to one body
    /// should be weighed against the other.
    /// </summary>
    public const int CmdKey = 20041020;

    public C2004_GC_ADD_CARDS() { }

    public short status { get; set; }

    public int extractSize { get; set; }

    public listFightCard[] fightCardList { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        // The same order as 1019: status, extractSize, short count, then the elements.
        extractSize = rnp.ReadInt();
        int tempFightCardListSize;
        tempFightCardListSize = rnp.ReadShort();
        fightCardList = new listFightCard[tempFightCardListSize];
        for (int i = 0; i < tempFightCardListSize; ++i)
        {
            fightCardList[i] = new listFightCard();
            fightCardList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1020);
        wnp.Write(status);
        wnp.Write(extractSize);
        int tempFightCardListSize;
        tempFightCardListSize = fightCardList == null ? 0 : fightCardList.Length;
        wnp.Write((short)tempFightCardListSize);
        for (int i = 0; i < tempFightCardListSize; ++i)
        {
            fightCardList[i].Write(wnp);
        }
    }
}
#endregion

/// <summary>
/// 初始化武将技
/// </summary>
#region GC
///<summary>
///GC 初始化武将技
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_INIT_GENERAL : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1021 = 20041021. A single generalId precedes a list of listFightGeneral
    /// elements.
    /// </summary>
    public const int CmdKey = 20041021;

    public C2004_GC_INIT_GENERAL() { }

    public short status { get; set; }

    public int generalId { get; set; }

    public listFightGeneral[] fightGeneralList { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        generalId = rnp.ReadInt();
        int tempFightGeneralListSize;
        // The count is read as a short, and the array is sized to it before each element reads
        // itself.
        tempFightGeneralListSize = rnp.ReadShort();
        fightGeneralList = new listFightGeneral[tempFightGeneralListSize];
        for (int i = 0; i < tempFightGeneralListSize; ++i)
        {
            fightGeneralList[i] = new listFightGeneral();
            fightGeneralList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1021);
        wnp.Write(status);
        wnp.Write(generalId);
        int tempFightGeneralListSize;
        // A null list is sent as count 0; otherwise its length is written as a short.
        tempFightGeneralListSize = fightGeneralList == null ? 0 : fightGeneralList.Length;
        wnp.Write((short)tempFightGeneralListSize);
        for (int i = 0; i < tempFightGeneralListSize; ++i)
        {
            fightGeneralList[i].Write(wnp);
        }
    }
}
#endregion

/// <summary>
/// 初始化战斗救援 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 初始化战斗救援
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_INIT_RELIEF_SKILL : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1022 = 20041022. The list follows status directly, with no other fixed fields
    /// in between.
    /// </summary>
    public const int CmdKey = 20041022;

    public C2004_GC_INIT_RELIEF_SKILL() { }

    public short status { get; set; }

    /// <summary>
    /// The element type is mapFightRelief. It is framed exactly like the other lists: a short count
    /// followed by each element's own Read or Write.
    /// </summary>
    public mapFightRelief[] fightReliefList { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        int tempFightReliefListSize;
        // A zero count still allocates an empty array, so fightReliefList is never null after
        // Read.
        tempFightReliefListSize = rnp.ReadShort();
        fightReliefList = new mapFightRelief[tempFightReliefListSize];
        for (int i = 0; i < tempFightReliefListSize; ++i)
        {
            fightReliefList[i] = new mapFightRelief();
            fightReliefList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1022);
        wnp.Write(status);
        int tempFightReliefListSize;
        // A null fightReliefList writes count 0 and no elements.
        tempFightReliefListSize = fightReliefList == null ? 0 : fightReliefList.Length;
        wnp.Write((short)tempFightReliefListSize);
        for (int i = 0; i < tempFightReliefListSize; ++i)
        {
            fightReliefList[i].Write(wnp);
        }
    }
}
#endregion

/// <summary>
/// 通知机理变化 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 通知机理变化
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_UPDATE_PROVISION : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1023 = 20041023. Both provision values are sent as ints after status.
    /// </summary>
    public const int CmdKey = 20041023;

    public C2004_GC_UPDATE_PROVISION() { }

    public short status { get; set; }

    public int lastProvision { get; set; }

    public int updateProvision { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        lastProvision = rnp.ReadInt();
        updateProvision = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1023);
        wnp.Write(status);
        wnp.Write(lastProvision);
        wnp.Write(updateProvision);
    }
}
#endregion

/// <summary>
/// 玩家投降 Client------> Server
/// </summary>
#region CG
///<summary>
///CG 玩家投降
///Client------>Server
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_CG_SURRENDER_1024 : ProtocolBase
{
    /// <summary>
    /// A header-only request. Its entire payload is the group and message numbers 2004/1024.
    /// </summary>
    public C2004_CG_SURRENDER_1024() { }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        // The two header shorts are consumed and nothing else is read, since the message has no
        // body.
        rnp.ReadShort();
        rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // Writes only the header, which Read mirrors by consuming two shorts.
        wnp.Write((short)2004);
        wnp.Write((short)1024);
    }
}
#endregion

/// <summary>
/// 玩家投降返回 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 玩家投降
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_SURRENDER : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1025 = 20041025. The body is status plus one controlId int.
    /// </summary>
    public const int CmdKey = 20041025;

    public C2004_GC_SURRENDER() { }

    public short status { get; set; }

    public int controlId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        controlId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1025);
        wnp.Write(status);
        wnp.Write(controlId);
    }
}
#endregion

/// <summary>
/// 胜者判定 Server------>Client
/// </summary>
#region GC
///<summary>
///GC 胜者判定
///Server------>Client
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_GC_WIN : ProtocolBase
{
    /// <summary>
    /// 2004 × 10000 + 1026 = 20041026. The body is status followed by three ints.
    /// </summary>
    public const int CmdKey = 20041026;

    public C2004_GC_WIN() { }

    public short status { get; set; }

    /// <summary>
    /// battle_id, win_camp and winType are all ints, read and written in that order.
    /// </summary>
    public int battle_id { get; set; }

    public int win_camp { get; set; }

    public int winType { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        battle_id = rnp.ReadInt();
        win_camp = rnp.ReadInt();
        winType = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2004);
        wnp.Write((short)1026);
        wnp.Write(status);
        wnp.Write(battle_id);
        wnp.Write(win_camp);
        wnp.Write(winType);
    }
}
#endregion

/// <summary>
/// 通知客户端切换到战斗页面 Client------> Server
/// </summary>
#region CG
///<summary>
///CG 通知客户端切换到战斗页面
///Client------>Server
///</summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2004_CG_STAND_TO_1027 : ProtocolBase
{
    /// <summary>
    /// A header-only request with message number 1027 and no CmdKey, structured like 1024.
    /// </summary>
    public C2004_CG_STAND_TO_1027() { }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // The header is the whole message; Read consumes exactly these two shorts.
        wnp.Write((short)2004);
        wnp.Write((short)1027);
    }
}
#endregion

#endregion
