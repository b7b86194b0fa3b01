/*
 * Message pairing a quarts id with a general id. Write emits the header shorts 2014 and 6621, then
 * quartsId and generalId as ints, and Read skips the header and reads both in that order.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_CG_MAINMAP_QUARTS_DODGE_6621 : ProtocolBase
{
	
	
	public C2014_CG_MAINMAP_QUARTS_DODGE_6621() 
		
	{				
	}	

	

	/// <summary>
	/// 要地ID
	/// </summary>
	public int quartsId  {get; set;}
	/// <summary>
	/// 武将ID
	/// </summary>
	public int generalId  {get; set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		quartsId = rnp.ReadInt();
		generalId = rnp.ReadInt();

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2014);
		wnp.Write((short)6621);

		wnp.Write( quartsId);
		wnp.Write( generalId);

	}
	
	
}
