/*
 * Server message with a status short and a short-counted listSweep array. Read makes an array of
 * the received count and lets each listSweep read its own bytes. Write sends module 2051 and
 * command 1009, and writes a null list as count zero.
 */
using Net;
using Net.Package;
using System.Reflection;

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2051_GC_CHANNEL_SWEEP_DETAIL : ProtocolBase
{

	public C2051_GC_CHANNEL_SWEEP_DETAIL()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public listSweep[] sweepList{ get; set;}
	#endregion

	/// <summary>
	/// 2051 * 10000 + 1009 = 20511009.
	/// </summary>
	public const int CmdKey = 20511009;
	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// status
		this.status = rnp.ReadShort();
		// sweepList
		int sweepListLen = rnp.ReadShort();
		// A zero count yields an empty array, not null, and a negative count makes the allocation
		// throw.
		this.sweepList= new listSweep[sweepListLen];
		for (int i=0; i<sweepListLen; ++i) 
		{
			this.sweepList[i]= new listSweep();
			this.sweepList[i].Read(rnp);
		}
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2051);
		wnp.Write((short)1009);
		wnp.Write(this.status);
		int sweepListLen = sweepList==null?0:sweepList.Length;
		wnp.Write((short)sweepListLen);
		for (int i=0; i<sweepListLen; ++i)
		{
			this.sweepList[i].Write(wnp);
		}
	}
}
