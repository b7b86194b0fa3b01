/*
 * Request with no payload: Write emits only the header shorts 2032 and 3201, and Read consumes and
 * discards those same two shorts without checking them.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2032_CG_BATTLE_ACTIVITY_INFO_3201 : ProtocolBase
{
	public C2032_CG_BATTLE_ACTIVITY_INFO_3201()
	{
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2032);
		wnp.Write((short)3201);
	}
}
