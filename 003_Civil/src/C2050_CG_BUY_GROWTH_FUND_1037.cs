/*
 * Request carrying a fund id. Write emits the header shorts 2050 and 1037 and then fundId as an
 * int. Read skips the header without checking it and reads fundId back.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_CG_BUY_GROWTH_FUND_1037 : ProtocolBase
{
	public C2050_CG_BUY_GROWTH_FUND_1037()
	{
	}

	public int fundId
	{
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.fundId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1037);
		wnp.Write(this.fundId);
	}
}
