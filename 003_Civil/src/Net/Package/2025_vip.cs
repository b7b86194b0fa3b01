/*
 * Defines the first-recharge packets of module 2025. There are two header-only requests (8200 and
 * 8203), their replies one command higher (8201 and 8204), and a reply-side packet 8202 with no
 * request of its own. Each Write emits the module and the command as Int16 values before any body.
 * Each Read skips those two shorts before reading the body in the same order.
 */
using System;
using Net.Package;

namespace Net.Package
{

/// <summary>
/// C2025_CG_FRIST_RECHARGE_CHECK_8200
/// 拉取首冲信息
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2025_CG_FRIST_RECHARGE_CHECK_8200 : ProtocolBase
{
    public C2025_CG_FRIST_RECHARGE_CHECK_8200()
    {
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        // Read only skips the header here, because the packet carries nothing else.
        rnp.ReadShort();
        rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // A request with no body: the whole packet is the 2025, 8200 header.
        wnp.Write((Int16)2025);
        wnp.Write((Int16)8200);
    }
}


/// <summary>
/// C2025_GC_FRIST_RECHARGE_CHECK
/// 首冲信息返回
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2025_GC_FRIST_RECHARGE_CHECK : ProtocolBase
{
    /// <summary>
    /// 2025 * 10000 + 8201 = 20258201, one command above the 8200 request.
    /// </summary>
    public const int CmdKey = 20258201;
    public C2025_GC_FRIST_RECHARGE_CHECK()
    {
    }

    public Int16 status
    {
        get;
        set;
    }
    public Byte state
    {
        get;
        set;
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // status is read first and the single-byte state second; Write keeps the same order.
        status = rnp.ReadShort();
        state = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2025);
        wnp.Write((Int16)8201);
        wnp.Write(status);
        wnp.Write(state);
    }
}


/// <summary>
/// C2025_GC_FRIST_RECHARGE_PUSH
/// 首冲为领取升至vip4推送
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2025_GC_FRIST_RECHARGE_PUSH : ProtocolBase
{
    /// <summary>
    /// 2025 * 10000 + 8202 = 20258202. This command sits between the 8201 reply and the 8203
    /// request and has no request class of its own.
    /// </summary>
    public const int CmdKey = 20258202;
    public C2025_GC_FRIST_RECHARGE_PUSH()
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
        // status is the whole body of this packet.
        status = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2025);
        wnp.Write((Int16)8202);
        wnp.Write(status);
    }
}


/// <summary>
/// C2025_CG_FRIST_RECHARGE_RECEIVE_8203
/// 请求领取首冲礼包
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2025_CG_FRIST_RECHARGE_RECEIVE_8203 : ProtocolBase
{
    public C2025_CG_FRIST_RECHARGE_RECEIVE_8203()
    {
    }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // Header-only like 8200; the reply class below uses command 8204.
        wnp.Write((Int16)2025);
        wnp.Write((Int16)8203);
    }
}


/// <summary>
/// C2025_GC_FRIST_RECHARGE_RECEIVE
/// 领取首冲礼包的返回
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2025_GC_FRIST_RECHARGE_RECEIVE : ProtocolBase
{
    public const int CmdKey = 20258204;
    public C2025_GC_FRIST_RECHARGE_RECEIVE()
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
        // status is the whole body, as in the 8202 packet.
        status = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2025);
        wnp.Write((Int16)8204);
        wnp.Write(status);
    }
}

}
