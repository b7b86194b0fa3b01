/*
 * Mission list update: after header 2013/1006 it carries a short status and one listMission list,
 * sent as a short count plus its elements. Read allocates a fresh array sized by that count, and
 * Write sends a null list as count 0.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2013_GC_MISSION_UPDATE : ProtocolBase
{
	/// <summary>
	/// Equals 2013 * 10000 + 1006, the header pair Write emits.
	/// </summary>
	public const int CmdKey = 20131006;
	
	public C2013_GC_MISSION_UPDATE() 
		
	{				
	}	

	

	public short status  {get; set;}
	/// <summary>
	/// 当前任务列表
	/// </summary>
	public listMission[] missionList  {get;set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();

	    int missionListLen = rnp.ReadShort();
		missionList = new listMission[missionListLen];
		for(int i = 0 ; i < missionListLen ;i++)
		{
			missionList[i] = new listMission();
			missionList[i].Read(rnp);
		}

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2013);
		wnp.Write((short)1006);

		wnp.Write( status);
	
		int missionListLen = (missionList == null? 0 : missionList.Length);
		wnp.Write((short)missionListLen);
		for(int i = 0 ; i < missionListLen ; i++)
		{
			missionList[i].Write(wnp);
		}	

	}
	
	
}
