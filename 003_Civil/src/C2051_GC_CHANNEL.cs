/*
 * Server message with a status short and a short-counted list of listChannelDun entries. Read
 * allocates an array of the received count and has each entry parse itself. Write sends module
 * 2051 and command 1002, and writes a null list as count zero.
 */
using Net;
using Net.Package;
using System.Reflection;

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2051_GC_CHANNEL : ProtocolBase
{

	public C2051_GC_CHANNEL()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public listChannelDun[] channelDunList{ get; set;}
	#endregion

	/// <summary>
	/// 2051 * 10000 + 1002 = 20511002.
	/// </summary>
	public const int CmdKey = 20511002;
	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// status
		this.status = rnp.ReadShort();
		// channelDunList
		int channelDunListLen = rnp.ReadShort();
		this.channelDunList= new listChannelDun[channelDunListLen];
		for (int i=0; i<channelDunListLen; ++i) 
		{
			this.channelDunList[i]= new listChannelDun();
			this.channelDunList[i].Read(rnp);
		}
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2051);
		wnp.Write((short)1002);
		wnp.Write(this.status);
		int channelDunListLen = channelDunList==null?0:channelDunList.Length;
		// The count is a 16-bit short, so the list must hold at most 32767 entries for the count
		// to match what follows.
		wnp.Write((short)channelDunListLen);
		for (int i=0; i<channelDunListLen; ++i)
		{
			this.channelDunList[i].Write(wnp);
		}
	}
}
