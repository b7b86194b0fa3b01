/*
 * A bodiless message: the packet is only the two header shorts, 2060 and 1003, so Read just skips
 * them.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2060_CG_COLOSSEUM_DUN_1003 : ProtocolBase
{
	public C2060_CG_COLOSSEUM_DUN_1003()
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
		wnp.Write((short)2060);
		wnp.Write((short)1003);
	}
}
