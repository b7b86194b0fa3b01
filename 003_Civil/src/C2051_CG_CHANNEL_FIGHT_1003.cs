/*
 * Client request under module 2051, command 1003, that carries one dunModelId int. Read skips two
 * header shorts and reads the int back.
 */
using Net;
using Net.Package;
using System.Reflection;

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2051_CG_CHANNEL_FIGHT_1003 : ProtocolBase
{
	public C2051_CG_CHANNEL_FIGHT_1003()
	{
	}
	#region PorpertyList
	public int dunModelId{ get; set;}
	#endregion

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// dunModelId
		this.dunModelId= rnp.ReadInt();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2051);
		wnp.Write((short)1003);
		// The id is a four-byte int, which matches the ReadInt call in Read.
		wnp.Write(this.dunModelId);
	}
}
