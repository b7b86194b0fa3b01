/*
 * Client request under module 2032, command 3205, that carries one activityType byte. Read and
 * Write both keep this field right after the two header shorts.
 */
using Net;
using Net.Package;
using System.Reflection;

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2032_CG_REQUEST_START_BATTLE_3205 : ProtocolBase
{
	public C2032_CG_REQUEST_START_BATTLE_3205()
	{
	}
	#region PorpertyList
	public byte activityType{ get; set;}
	#endregion

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// activityType
		this.activityType = rnp.ReadByte();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2032);
		wnp.Write((short)3205);
		// The value is written as a byte, so only 0 to 255 fit.
		wnp.Write(this.activityType);
	}
}
