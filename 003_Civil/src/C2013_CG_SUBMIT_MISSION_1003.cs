/*
 * Message carrying a single mission id: Write emits the header shorts 2013 and 1003 followed by
 * missionId as an int, and Read skips the two header shorts and reads missionId back.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2013_CG_SUBMIT_MISSION_1003 : ProtocolBase
{
	
	
	public C2013_CG_SUBMIT_MISSION_1003() 
		
	{				
	}	

	

	/// <summary>
	/// 任务ID
	/// </summary>
	public int missionId  {get; set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		missionId = rnp.ReadInt();

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2013);
		wnp.Write((short)1003);

		wnp.Write( missionId);

	}
	
	
}
