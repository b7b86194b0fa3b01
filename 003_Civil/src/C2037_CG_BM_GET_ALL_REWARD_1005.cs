/*
 * Client request under module 2037, command 1005, that carries an eventId int and then an isGet
 * byte. Read skips two header shorts and reads the int before the byte, matching the order Write
 * uses.
 */
using Net;
using Net.Package;
using System.Reflection;

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2037_CG_BM_GET_ALL_REWARD_1005 : ProtocolBase
{
	public C2037_CG_BM_GET_ALL_REWARD_1005()
	{
	}
	#region PorpertyList
	public int eventId{ get; set;}
	public byte isGet{ get; set;}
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
		// isGet
		this.isGet = rnp.ReadByte();
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2037);
		wnp.Write((short)1005);
		wnp.Write(this.eventId);
		wnp.Write(this.isGet);
	}
}
