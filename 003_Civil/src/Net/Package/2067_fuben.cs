/*
 * Defines the packets of module 2067: a header-only request with command 1001, and its reply with
 * command 1002 holding a status and a list of listFuben entries. Write emits the 2067 and command
 * shorts before the body, and Read skips the same two shorts first.
 */
using System;
using Net.Package;

namespace Net.Package
{

/// <summary>
/// C2067_CG_GET_FUBEN_INFO_1001
/// 副本信息请求
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2067_CG_GET_FUBEN_INFO_1001 : ProtocolBase
{
    public C2067_CG_GET_FUBEN_INFO_1001()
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
        wnp.Write((Int16)2067);
        wnp.Write((Int16)1001);
    }
}


/// <summary>
/// C2067_GC_GET_FUBEN_INFO
/// 副本信息
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)][CustomLuaClass]
public class C2067_GC_GET_FUBEN_INFO : ProtocolBase
{
    /// <summary>
    /// 2067 * 10000 + 1002 = 20671002, one command above the 1001 request.
    /// </summary>
    public const int CmdKey = 20671002;
    public C2067_GC_GET_FUBEN_INFO()
    {
    }

    public Int16 status
    {
        get;
        set;
    }
    public listFuben[] fubenList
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
        // A 16-bit count is followed by that many listFuben entries, each reading its own fields.
        // A count of 0 gives an empty array, never null.
        Int32 fubenListSize = rnp.ReadShort();
        fubenList = new listFuben[fubenListSize];
        for (Int32 i = 0; i < fubenListSize; i++) {
            fubenList[i] = new listFuben();
            fubenList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)2067);
        wnp.Write((Int16)1002);
        wnp.Write(status);
        // A null fubenList is sent as 0 entries. The count must fit Int16, and every entry must be
        // non-null.
        Int32 fubenListSize = fubenList == null ? 0 : fubenList.Length;
        wnp.Write((Int16)fubenListSize);
        for (Int32 i = 0; i < fubenListSize; i++) {
            fubenList[i].Write(wnp);
        }
    }
}

}
