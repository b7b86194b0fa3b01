/*
 * Server message that carries a status short, an eventId int and a short-counted listReward array.
 * Read fills a new array of the received count, and each entry reads its own bytes. Write sends
 * module 2037 and command 1004, then the fields in the same order.
 */
using Net;
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2037_GC_BM_GET_REWARD : ProtocolBase
{

	public C2037_GC_BM_GET_REWARD()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public int eventId{ get; set;}
	public listReward[] rewardList{ get; set;}
	#endregion

	/// <summary>
	/// 2037 * 10000 + 1004 = 20371004.
	/// </summary>
	public const int CmdKey = 20371004;
	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// status
		this.status = rnp.ReadShort();
		// eventId
		this.eventId= rnp.ReadInt();
		// rewardList
		int rewardListLen = rnp.ReadShort();
		this.rewardList= new listReward[rewardListLen];
		for (int i=0; i<rewardListLen; ++i) 
		{
			this.rewardList[i]= new listReward();
			this.rewardList[i].Read(rnp);
		}
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2037);
		wnp.Write((short)1004);
		wnp.Write(this.status);
		wnp.Write(this.eventId);
		int rewardListLen = rewardList==null?0:rewardList.Length;
		// A null list goes out as count zero. Every entry must be non-null, because the loop calls
		// each entry's Write.
		wnp.Write((short)rewardListLen);
		for (int i=0; i<rewardListLen; ++i)
		{
			this.rewardList[i].Write(wnp);
		}
	}
}
