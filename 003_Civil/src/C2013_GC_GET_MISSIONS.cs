/*
 * Message carrying a status plus current and finished mission lists. Read skips the header shorts,
 * reads status, then decodes each list as a short count followed by that many elements, and each
 * element fills itself through its own Read. Write emits header 2013/1002 and the same layout in
 * the same order.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2013_GC_GET_MISSIONS : ProtocolBase
{
	/// <summary>
	/// Equals 2013 * 10000 + 1002, the header pair Write emits.
	/// </summary>
	public const int CmdKey = 20131002;
	
	public C2013_GC_GET_MISSIONS() 
		
	{				
	}	

	

	public short status  {get; set;}
	/// <summary>
	/// 当前任务列表
	/// </summary>
	public listMission[] missionList  {get;set;}
	/// <summary>
	/// 已完成任务
	/// </summary>
	public listFinishMission[] finishMissionList  {get;set;}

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

	    int finishMissionListLen = rnp.ReadShort();
		finishMissionList = new listFinishMission[finishMissionListLen];
		for(int i = 0 ; i < finishMissionListLen ;i++)
		{
			finishMissionList[i] = new listFinishMission();
			finishMissionList[i].Read(rnp);
		}

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2013);
		wnp.Write((short)1002);

		wnp.Write( status);
	
		int missionListLen = (missionList == null? 0 : missionList.Length);
		// The count travels as a short, so a list must stay under 32768 entries to be read back
		// intact.
		wnp.Write((short)missionListLen);
		for(int i = 0 ; i < missionListLen ; i++)
		{
			missionList[i].Write(wnp);
		}	

	
		int finishMissionListLen = (finishMissionList == null? 0 : finishMissionList.Length);
		wnp.Write((short)finishMissionListLen);
		for(int i = 0 ; i < finishMissionListLen ; i++)
		{
			finishMissionList[i].Write(wnp);
		}	

	}
	
	
}
