/*
 * Quarts dodge message: after header 2014/6622 come a short status, the ints quartsId,
 * turnoutAddition and generalId, then the long lastModifyTime. The field layout matches the
 * garrison message, and only the second header short and CmdKey differ.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_GC_MAINMAP_QUARTS_DODGE : ProtocolBase
{
	/// <summary>
	/// Equals 2014 * 10000 + 6622, the header pair Write emits.
	/// </summary>
	public const int CmdKey = 20146622;
	
	public C2014_GC_MAINMAP_QUARTS_DODGE() 
		
	{				
	}	

	

	/// <summary>
	/// 0成功，其他域定义
	/// </summary>
	public short status  {get; set;}
	/// <summary>
	/// 要地ID
	/// </summary>
	public int quartsId  {get; set;}
	/// <summary>
	/// 收益加成比
	/// </summary>
	public int turnoutAddition  {get; set;}
	/// <summary>
	/// 要地驻防武将ID
	/// </summary>
	public int generalId  {get; set;}
	/// <summary>
	/// 最近修改时间，秒
	/// </summary>
	public long lastModifyTime  {get; set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		quartsId = rnp.ReadInt();
		turnoutAddition = rnp.ReadInt();
		generalId = rnp.ReadInt();
		lastModifyTime = rnp.ReadLong();

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2014);
		wnp.Write((short)6622);

		wnp.Write( status);
		wnp.Write( quartsId);
		wnp.Write( turnoutAddition);
		wnp.Write( generalId);
		wnp.Write( lastModifyTime);

	}
	
	
}
