/*
 * Corps-win message: after header 2014/6636 come a short status and the int coordsId, then the
 * award list as a short count followed by that many listCorpsAward elements, each read or written
 * through its own methods.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_GC_MAINMAP_CORPS_WIN : ProtocolBase
{
	/// <summary>
	/// Equals 2014 * 10000 + 6636, the header pair Write emits.
	/// </summary>
	public const int CmdKey = 20146636;
	
	public C2014_GC_MAINMAP_CORPS_WIN() 
		
	{				
	}	

	

	/// <summary>
	/// 为0，成功；其他域定义
	/// </summary>
	public short status  {get; set;}
	/// <summary>
	/// 角色野地
	/// </summary>
	public int coordsId  {get; set;}
	/// <summary>
	/// 部队奖励列表
	/// </summary>
	public listCorpsAward[] corpsAwardList  {get;set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		coordsId = rnp.ReadInt();

	    int corpsAwardListLen = rnp.ReadShort();
		corpsAwardList = new listCorpsAward[corpsAwardListLen];
		for(int i = 0 ; i < corpsAwardListLen ;i++)
		{
			corpsAwardList[i] = new listCorpsAward();
			corpsAwardList[i].Read(rnp);
		}

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2014);
		wnp.Write((short)6636);

		wnp.Write( status);
		wnp.Write( coordsId);
	
		int corpsAwardListLen = (corpsAwardList == null? 0 : corpsAwardList.Length);
		// The count is cast to short, so the list must stay under 32768 entries to be read back
		// intact.
		wnp.Write((short)corpsAwardListLen);
		for(int i = 0 ; i < corpsAwardListLen ; i++)
		{
			corpsAwardList[i].Write(wnp);
		}	

	}
	
	
}
