/*
 * Client request under module 2037, command 1003, that carries an eventId int and an optionId
 * byte. Read drops two header shorts and reads them in the order Write uses. optionId only fits 0
 * to 255.
 */
using Net;
using Net.Package;
using System.Reflection;

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2037_CG_BM_GET_REWARD_1003 : ProtocolBase
{
	public C2037_CG_BM_GET_REWARD_1003()
	{
	}
	#region PorpertyList
	public int eventId{ get; set;}
	public byte optionId{ get; set;}
	#endregion

	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// eventId
		this.eventId= rnp.ReadInt();
		// optionId
		this.optionId = rnp.ReadByte();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2037);
		wnp.Write((short)1003);
		wnp.Write(this.eventId);
		wnp.Write(this.optionId);
	}
}
