/*
 * Message describing one quarts: after header 2014/6624 come a short status, the ints quartsId and
 * currGold, and the long lastModifyTime. This is the same field layout as the collect message.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_GC_MAINMAP_QUARTS_INFO : ProtocolBase
{
	/// <summary>
	/// Equals 2014 * 10000 + 6624, the header pair Write emits.
	/// </summary>
	public const int CmdKey = 20146624;
	
	public C2014_GC_MAINMAP_QUARTS_INFO() 
		
	{				
	}	

	

	/// <summary>
	/// 为0时，成功，其他域定义
	/// </summary>
	public short status  {get; set;}
	/// <summary>
	/// 要地ID
	/// </summary>
	public int quartsId  {get; set;}
	/// <summary>
	/// 当前已存金额
	/// </summary>
	public int currGold  {get; set;}
	/// <summary>
	/// 最近一次修改时间
	/// </summary>
	public long lastModifyTime  {get; set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		// The header shorts are skipped unchecked.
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
		wnp.Write((short)6624);

		wnp.Write( status);
		wnp.Write( quartsId);
		wnp.Write( currGold);
		wnp.Write( lastModifyTime);

	}
	
	
}
