/*
 * Corps-failed message: after header 2014/6634 come a short status, the int coordsId and the
 * one-byte encore flag, in that order on both Read and Write.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_GC_MAINMAP_CORPS_FAILED : ProtocolBase
{
	/// <summary>
	/// Equals 2014 * 10000 + 6634, the header pair Write emits.
	/// </summary>
	public const int CmdKey = 20146634;
	
	public C2014_GC_MAINMAP_CORPS_FAILED() 
		
	{				
	}	

	

	/// <summary>
	/// 为0，成功；其他域定义
	/// </summary>
	public short status  {get; set;}
	/// <summary>
	/// 动摇地(如果非0，表示玩家可以前往); 此值为0时，表示没有可以攻占的
	/// </summary>
	public int coordsId  {get; set;}
	/// <summary>
	/// 是否继续=0，退出；=1继续
	/// </summary>
	public byte encore  {get; set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		// The header shorts are skipped unchecked.
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		coordsId = rnp.ReadInt();
		encore = rnp.ReadByte();

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2014);
		wnp.Write((short)6634);

		wnp.Write( status);
		wnp.Write( coordsId);
		wnp.Write( encore);

	}
	
	
}
