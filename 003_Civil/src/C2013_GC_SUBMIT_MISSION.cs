/*
 * Mission submission result: after header 2013/1004 come a short status and the int missionId,
 * read and written in that fixed order.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2013_GC_SUBMIT_MISSION : ProtocolBase
{
	/// <summary>
	/// Equals 2013 * 10000 + 1004, the header pair Write emits.
	/// </summary>
	public const int CmdKey = 20131004;
	
	public C2013_GC_SUBMIT_MISSION() 
		
	{				
	}	

	

	public short status  {get; set;}
	/// <summary>
	/// 任务ID
	/// </summary>
	public int missionId  {get; set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		missionId = rnp.ReadInt();

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2013);
		wnp.Write((short)1004);

		wnp.Write( status);
		wnp.Write( missionId);

	}
	
	
}
