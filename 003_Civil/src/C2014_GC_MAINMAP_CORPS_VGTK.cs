/*
 * VGTK corps message: after header 2014/6632 come a short status and the int coordsId, read and
 * written in that order.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_GC_MAINMAP_CORPS_VGTK : ProtocolBase
{
	/// <summary>
	/// Equals 2014 * 10000 + 6632, the header pair Write emits.
	/// </summary>
	public const int CmdKey = 20146632;
	
	public C2014_GC_MAINMAP_CORPS_VGTK() 
		
	{				
	}	

	

	/// <summary>
	/// 为0，成功；其他域定义
	/// </summary>
	public short status  {get; set;}
	/// <summary>
	/// 角色野地(如果非0，表示玩家可以前往); 此值为0时，表示没有可以攻占的
	/// </summary>
	public int coordsId  {get; set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		// The header shorts are skipped without being checked.
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		coordsId = rnp.ReadInt();

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2014);
		wnp.Write((short)6632);

		wnp.Write( status);
		wnp.Write( coordsId);

	}
	
	
}
