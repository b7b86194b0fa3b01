/*
 * Corps push message: after header 2014/6639 come a short status and a short count, followed by
 * that many listCorps elements, each decoded through its own Read. Write mirrors the layout.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_GC_MAINMAP_CORPS_PUSH : ProtocolBase
{
	/// <summary>
	/// Equals 2014 * 10000 + 6639, the header pair Write emits.
	/// </summary>
	public const int CmdKey = 20146639;
	
	public C2014_GC_MAINMAP_CORPS_PUSH() 
		
	{				
	}	

	

	/// <summary>
	/// 为0，成功；其他域定义
	/// </summary>
	public short status  {get; set;}
	/// <summary>
	/// 未完成部队ID列表
	/// </summary>
	public listCorps[] corpsList  {get;set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();

	    int corpsListLen = rnp.ReadShort();
		corpsList = new listCorps[corpsListLen];
		for(int i = 0 ; i < corpsListLen ;i++)
		{
			corpsList[i] = new listCorps();
			corpsList[i].Read(rnp);
		}

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2014);
		wnp.Write((short)6639);

		wnp.Write( status);
	
		int corpsListLen = (corpsList == null? 0 : corpsList.Length);
		// A null list goes out as count 0, which Read turns into an empty array.
		wnp.Write((short)corpsListLen);
		for(int i = 0 ; i < corpsListLen ; i++)
		{
			corpsList[i].Write(wnp);
		}	

	}
	
	
}
