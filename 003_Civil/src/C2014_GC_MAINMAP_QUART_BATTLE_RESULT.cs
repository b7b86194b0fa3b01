/*
 * Quarts battle result: after header 2014/6647 come a short status, the int quartsId and
 * battleResult as a single byte, read and written in that order.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_GC_MAINMAP_QUART_BATTLE_RESULT : ProtocolBase
{
	/// <summary>
	/// Equals 2014 * 10000 + 6647, the header pair Write emits.
	/// </summary>
	public const int CmdKey = 20146647;
	
	public C2014_GC_MAINMAP_QUART_BATTLE_RESULT() 
		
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
	/// 攻打要地结果=0胜利，=1，失败，=2平局
	/// </summary>
	public byte battleResult  {get; set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		// The header shorts are skipped unchecked.
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		quartsId = rnp.ReadInt();
		battleResult = rnp.ReadByte();

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2014);
		wnp.Write((short)6647);

		wnp.Write( status);
		wnp.Write( quartsId);
		wnp.Write( battleResult);

	}
	
	
}
