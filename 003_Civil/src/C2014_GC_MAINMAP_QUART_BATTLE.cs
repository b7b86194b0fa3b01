/*
 * Quarts battle message: after header 2014/6646 come a short status and the int quartsId, in that
 * order on both Read and Write.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_GC_MAINMAP_QUART_BATTLE : ProtocolBase
{
	/// <summary>
	/// Equals 2014 * 10000 + 6646, the header pair Write emits.
	/// </summary>
	public const int CmdKey = 20146646;
	
	public C2014_GC_MAINMAP_QUART_BATTLE() 
		
	{				
	}	

	

	/// <summary>
	/// 为0，成功；其他域定义
	/// </summary>
	public short status  {get; set;}
	/// <summary>
	/// 要地ID
	/// </summary>
	public int quartsId  {get; set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		quartsId = rnp.ReadInt();

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2014);
		wnp.Write((short)6646);

		wnp.Write( status);
		wnp.Write( quartsId);

	}
	
	
}
