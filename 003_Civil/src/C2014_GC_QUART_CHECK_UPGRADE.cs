/*
 * Upgrade-check message for a quarts: after header 2014/6643 come a short status, the int quartsId
 * and the upgrade flag as one byte, in that order.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_GC_QUART_CHECK_UPGRADE : ProtocolBase
{
	/// <summary>
	/// Equals 2014 * 10000 + 6643, the header pair Write emits.
	/// </summary>
	public const int CmdKey = 20146643;
	
	public C2014_GC_QUART_CHECK_UPGRADE() 
		
	{				
	}	

	

	/// <summary>
	/// 为0，成功，其余域定义。
	/// </summary>
	public short status  {get; set;}
	/// <summary>
	/// 要地ID
	/// </summary>
	public int quartsId  {get; set;}
	/// <summary>
	/// 是否可以升级，=0，不可以；=1可以
	/// </summary>
	public byte upgrade  {get; set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		// The header shorts are skipped unchecked.
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		quartsId = rnp.ReadInt();
		upgrade = rnp.ReadByte();

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2014);
		wnp.Write((short)6643);

		wnp.Write( status);
		wnp.Write( quartsId);
		wnp.Write( upgrade);

	}
	
	
}
