/*
 * Message with no body: it is just the header shorts 3036 and 1051, which Read discards.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_CG_GET_REVENUES_1051 : ProtocolBase
{
	public C3036_CG_GET_REVENUES_1051()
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
		wnp.Write((short)3036);
		wnp.Write((short)1051);
	}
}
