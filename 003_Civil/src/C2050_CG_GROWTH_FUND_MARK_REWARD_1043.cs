/*
 * Request with no payload: Write emits only the header shorts 2050 and 1043, and Read consumes and
 * discards those same two shorts without checking them.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_CG_GROWTH_FUND_MARK_REWARD_1043 : ProtocolBase
{
	public C2050_CG_GROWTH_FUND_MARK_REWARD_1043()
	{
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1043);
	}
}
