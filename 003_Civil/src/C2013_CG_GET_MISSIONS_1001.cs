/*
 * Message with no payload: Write emits only the header shorts 2013 and 1001, and Read consumes
 * those two shorts without checking them and reads nothing more.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2013_CG_GET_MISSIONS_1001 : ProtocolBase
{
	
	
	public C2013_CG_GET_MISSIONS_1001() 
		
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
		wnp.Write((short)2013);
		wnp.Write((short)1001);

	}
	
	
}
