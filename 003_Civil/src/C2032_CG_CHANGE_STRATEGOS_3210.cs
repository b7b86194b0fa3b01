/*
 * Client request that carries one strategos_id int. Write sends module 2032 and command 3210 ahead
 * of it, and Read skips two shorts before reading the int back.
 */
using Net;
using Net.Package;
using System.Reflection;

/// <summary>
///修改出战
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2032_CG_CHANGE_STRATEGOS_3210 : ProtocolBase
{
	public C2032_CG_CHANGE_STRATEGOS_3210()
	{
	}
	#region PorpertyList
	public int strategos_id{ get; set;}
	#endregion

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// strategos_id
		this.strategos_id= rnp.ReadInt();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2032);
		wnp.Write((short)3210);
		// The id is a four-byte int, which matches the ReadInt call in Read.
		wnp.Write(this.strategos_id);
	}
}
