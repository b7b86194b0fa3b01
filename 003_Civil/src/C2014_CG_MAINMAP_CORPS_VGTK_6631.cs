/*
 * Message naming a location and an attacking corps. Write emits the header shorts 2014 and 6631,
 * then coordsId and corpsId as ints, and Read skips the header and reads both ints in that same
 * order.
 */
using Net;
using Net.Package;
using System.Net.Sockets;

using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_CG_MAINMAP_CORPS_VGTK_6631 : ProtocolBase
{
	
	
	public C2014_CG_MAINMAP_CORPS_VGTK_6631() 
		
	{				
	}	

	

	/// <summary>
	/// 角色野地
	/// </summary>
	public int coordsId  {get; set;}
	/// <summary>
	/// 攻击方部队Id
	/// </summary>
	public int corpsId  {get; set;}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		coordsId = rnp.ReadInt();
		corpsId = rnp.ReadInt();

	}

	[DoNotToLua]
 	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2014);
		wnp.Write((short)6631);

		wnp.Write( coordsId);
		wnp.Write( corpsId);

	}
	
	
}
