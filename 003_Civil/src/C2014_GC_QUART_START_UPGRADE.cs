/*
 * Upgrade-start message for a quarts: after header 2014/6641 come a short status, the int quartsId
 * and the long startTime, read and written in that order.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_GC_QUART_START_UPGRADE : ProtocolBase
{
	/// <summary>
	/// Equals 2014 * 10000 + 6641, the header pair Write emits.
	/// </summary>
	public const int CmdKey = 20146641;
	
	public C2014_GC_QUART_START_UPGRADE() 
		
	{				
	}	

	

	/// <summary>
	/// 为0，成功。其余值定义见于c文档
	/// </summary>
	public short status  {get; set;}
	/// <summary>
	/// 要地ID
	/// </summary>
	public int quartsId  {get; set;}
	/// <summary>
	/// 开始升级时间，秒为单位
	/// </summary>
	public long startTime  {get; set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		// The header shorts are skipped unchecked.
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		quartsId = rnp.ReadInt();
		startTime = rnp.ReadLong();

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2014);
		wnp.Write((short)6641);

		wnp.Write( status);
		wnp.Write( quartsId);
		wnp.Write( startTime);

	}
	
	
}
