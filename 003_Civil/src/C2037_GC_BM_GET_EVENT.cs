/*
 * Server message with a status short and a short-counted list of listEvent entries. Read builds a
 * fresh array of the received size and lets each listEvent parse its own bytes. Write sends module
 * 2037 and command 1002, and writes a null list as count zero.
 */
using Net;
using Net.Package;
using System.Reflection;

[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2037_GC_BM_GET_EVENT : ProtocolBase
{

	public C2037_GC_BM_GET_EVENT()
	{
	}
	#region PorpertyList

	public short status{ get; set;}
	public listEvent[] eventList{ get; set;}
	#endregion

	/// <summary>
	/// 2037 * 10000 + 1002 = 20371002.
	/// </summary>
	public const int CmdKey = 20371002;
	[DoNotToLuaAttribute]
	public override void Read(ReadNetPacket rnp)
	{
		// 包序列号
		rnp.ReadShort();
		// 命令
		rnp.ReadShort();
		// status
		this.status = rnp.ReadShort();
		// eventList
		int eventListLen = rnp.ReadShort();
		// A zero count yields an empty array, not null.
		this.eventList= new listEvent[eventListLen];
		for (int i=0; i<eventListLen; ++i) 
		{
			this.eventList[i]= new listEvent();
			this.eventList[i].Read(rnp);
		}
	}

	[DoNotToLuaAttribute]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2037);
		wnp.Write((short)1002);
		wnp.Write(this.status);
		int eventListLen = eventList==null?0:eventList.Length;
		wnp.Write((short)eventListLen);
		for (int i=0; i<eventListLen; ++i)
		{
			this.eventList[i].Write(wnp);
		}
	}
}
