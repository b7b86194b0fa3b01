/*
 * Quarts collect message: after header 2014/6618 come a short status, the ints quartsId and
 * currGold, and the long lastModifyTime, read and written in that order.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_GC_MAINMAP_QUARTS_COLLECT : ProtocolBase
{
	/// <summary>
	/// Equals 2014 * 10000 + 6618, the header pair Write emits.
	/// </summary>
	public const int CmdKey = 20146618;
	
	public C2014_GC_MAINMAP_QUARTS_COLLECT() 
		
	{				
	}	

	

	/// <summary>
	/// =0成功；=1已收集资金中，过程中取消无效
	/// </summary>
	public short status  {get; set;}
	/// <summary>
	/// 要地ID
	/// </summary>
	public int quartsId  {get; set;}
	/// <summary>
	/// 仓库存入金币数
	/// </summary>
	public int currGold  {get; set;}
	/// <summary>
	/// 最近修改时间
	/// </summary>
	public long lastModifyTime  {get; set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		// The header shorts are skipped without being checked against this message's pair.
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		quartsId = rnp.ReadInt();
		currGold = rnp.ReadInt();
		lastModifyTime = rnp.ReadLong();

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2014);
		wnp.Write((short)6618);

		wnp.Write( status);
		wnp.Write( quartsId);
		wnp.Write( currGold);
		wnp.Write( lastModifyTime);

	}
	
	
}
