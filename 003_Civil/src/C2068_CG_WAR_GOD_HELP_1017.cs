/*
 * Serializes a message holding one int id, with a two-short header in front of it.
 */
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2068_CG_WAR_GOD_HELP_1017 : ProtocolBase
{
    public C2068_CG_WAR_GOD_HELP_1017(){}
	public int id
	{
		get;set;
	}

    /// <summary>
    /// 从packet中读取协议内容
    /// </summary>
    [DoNotToLua()]
    public override void Read(ReadNetPacket rnp)
    {
        // Discards the two header shorts that Write emits (2068, then 1017), so the id is read
        // from its own offset.
        rnp.ReadShort();
        rnp.ReadShort();
		id = rnp.ReadInt();
    }

    /// <summary>
    /// 将协议内容写到packet中
    /// </summary>
    [DoNotToLua()]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2068);
        wnp.Write((short)1017);
		wnp.Write(id);
    }
}
