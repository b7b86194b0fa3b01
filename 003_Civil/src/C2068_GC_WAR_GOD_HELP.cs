/*
 * Serializes a message with a single short status behind the two-short header 2068, 1018.
 */
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2068_GC_WAR_GOD_HELP : ProtocolBase
{
    /// <summary>
    /// Same packing as the header: 2068 * 10000 + 1018 = 20681018.
    /// </summary>
    public const int CmdKey = 20681018;
    public C2068_GC_WAR_GOD_HELP(){}
	public short status
	{
		get;set;
	}

    /// <summary>
    /// 从packet中读取协议内容
    /// </summary>
    [DoNotToLua()]
    public override void Read(ReadNetPacket rnp)
    {
        // Skips the header shorts so status lines up.
        rnp.ReadShort();
        rnp.ReadShort();
		status = rnp.ReadShort();
    }

    /// <summary>
    /// 将协议内容写到packet中
    /// </summary>
    [DoNotToLua()]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2068);
        wnp.Write((short)1018);
		wnp.Write(status);
    }
}
