/*
 * Client request under module 2051, command 1007, that carries a dunModelId int and then a times
 * short. Read skips two header shorts and reads both in the order Write uses.
 */
using Net;
using Net.Package;
using System.Reflection;

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2051_CG_CHANNEL_SWEEP_1007 : ProtocolBase
{
	public C2051_CG_CHANNEL_SWEEP_1007()
	{
	}
	#region PorpertyList
	public int dunModelId{ get; set;}
	public short times{ get; set;}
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
		// times
		this.times = rnp.ReadShort();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2051);
		wnp.Write((short)1007);
		wnp.Write(this.dunModelId);
		// times is a 16-bit short, so it holds at most 32767.
		wnp.Write(this.times);
	}
}
