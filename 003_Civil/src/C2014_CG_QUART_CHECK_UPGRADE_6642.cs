/*
 * Message carrying one quarts id: Write emits the header shorts 2014 and 6642 followed by quartsId
 * as an int, and Read skips both header shorts and reads quartsId back.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_CG_QUART_CHECK_UPGRADE_6642 : ProtocolBase
{
	
	
	public C2014_CG_QUART_CHECK_UPGRADE_6642() 
		
	{				
	}	

	

	/// <summary>
	/// 要地id
	/// </summary>
	public int quartsId  {get; set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		quartsId = rnp.ReadInt();

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2014);
		wnp.Write((short)6642);

		wnp.Write( quartsId);

	}
	
	
}
