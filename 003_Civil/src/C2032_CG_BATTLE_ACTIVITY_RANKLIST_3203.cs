/*
 * Client request that carries one activityType byte. Write sends module 2032, then command 3203,
 * then the byte. Read drops two leading shorts and reads the byte, so both methods must keep the
 * field in the same place.
 */
using Net;
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2032_CG_BATTLE_ACTIVITY_RANKLIST_3203 : ProtocolBase
{
	public C2032_CG_BATTLE_ACTIVITY_RANKLIST_3203()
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
		wnp.Write((short)3203);
		// activityType goes out as a single byte, so only values 0 to 255 fit.
		wnp.Write(this.activityType);
	}
}
