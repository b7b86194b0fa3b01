/*
 * Response whose only payload is a short status. Write emits 2050, then 1028, then status, and
 * Read skips the two header shorts without checking them before reading status back.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_FRIST_RECHARGE_RECEIVE : ProtocolBase
{
	public const int CmdKey = 20501028;
	public C2050_GC_FRIST_RECHARGE_RECEIVE()
	{
	}

	public short status
	{
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1028);
		wnp.Write(this.status);
	}
}
