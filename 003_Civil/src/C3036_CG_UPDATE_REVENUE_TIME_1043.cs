/*
 * Message carrying only cityId after header shorts 3036 and 1043.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_CG_UPDATE_REVENUE_TIME_1043 : ProtocolBase
{
	public C3036_CG_UPDATE_REVENUE_TIME_1043()
	{

	}

	public int cityId
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// The header is skipped unchecked, so Read relies on the packet already being this
		// command.
		cityId = rnp.ReadInt();	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)3036);
		wnp.Write((short)1043);
		wnp.Write(cityId);	}
}
