/*
 * Quarts upgrade message: after header 2014/6616 come a short status, the ints quartsId, level and
 * turnoutAddition, then the longs lastModifyTime and lastUpgradeTime. Read and Write keep this
 * order, and the two longs must stay in sequence because nothing on the wire tells them apart.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_GC_MAINMAP_QUARTS_UPGRADE : ProtocolBase
{
	/// <summary>
	/// Equals 2014 * 10000 + 6616, the header pair Write emits.
	/// </summary>
	public const int CmdKey = 20146616;
	
	public C2014_GC_MAINMAP_QUARTS_UPGRADE() 
		
	{				
	}	

	

	/// <summary>
	/// 要领升级状态=0成功；=1，已满级不能升级；=2，升级过程中不能升级；=3，种族与要地不匹配；=4,资金不足
	/// </summary>
	public short status  {get; set;}
	/// <summary>
	/// 要地ID
	/// </summary>
	public int quartsId  {get; set;}
	/// <summary>
	/// 当前级别
	/// </summary>
	public int level  {get; set;}
	/// <summary>
	/// 收益加成系数
	/// </summary>
	public int turnoutAddition  {get; set;}
	/// <summary>
	/// 最近修改时间
	/// </summary>
	public long lastModifyTime  {get; set;}
	/// <summary>
	/// 最后升级时间
	/// </summary>
	public long lastUpgradeTime  {get; set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		// All later fields are read whatever status holds.
		status = rnp.ReadShort();
		quartsId = rnp.ReadInt();
		level = rnp.ReadInt();
		turnoutAddition = rnp.ReadInt();
		lastModifyTime = rnp.ReadLong();
		lastUpgradeTime = rnp.ReadLong();

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2014);
		wnp.Write((short)6616);

		wnp.Write( status);
		wnp.Write( quartsId);
		wnp.Write( level);
		wnp.Write( turnoutAddition);
		wnp.Write( lastModifyTime);
		wnp.Write( lastUpgradeTime);

	}
	
	
}
