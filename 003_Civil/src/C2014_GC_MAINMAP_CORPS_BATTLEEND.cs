/*
 * Corps battle-end message: after header 2014/6644 it carries a short status, the ints coordsId
 * and corpsId, and the outcome as a single byte, in that order on both Read and Write.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_GC_MAINMAP_CORPS_BATTLEEND : ProtocolBase
{
	/// <summary>
	/// Equals 2014 * 10000 + 6644, the header pair Write emits.
	/// </summary>
	public const int CmdKey = 20146644;
	
	public C2014_GC_MAINMAP_CORPS_BATTLEEND() 
		
	{				
	}	

	

	/// <summary>
	/// 为0，成功；其他域定义
	/// </summary>
	public short status  {get; set;}
	/// <summary>
	/// 角色野地
	/// </summary>
	public int coordsId  {get; set;}
	/// <summary>
	/// 攻击方部队Id
	/// </summary>
	public int corpsId  {get; set;}
	/// <summary>
	/// 战斗结果=0胜利，=1，失败，=2平局
	/// </summary>
	public byte result  {get; set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		coordsId = rnp.ReadInt();
		corpsId = rnp.ReadInt();
		// The outcome travels as one byte, so it can only hold values from 0 to 255.
		result = rnp.ReadByte();

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2014);
		wnp.Write((short)6644);

		wnp.Write( status);
		wnp.Write( coordsId);
		wnp.Write( corpsId);
		wnp.Write( result);

	}
	
	
}
