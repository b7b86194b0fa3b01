/*
 * Request carrying an activity id. Write emits the header shorts 2050 and 1063 and then activityId
 * as an int. Read skips the header without checking it and reads activityId back.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_CG_WEALTH_GOD_BUY_1063 : ProtocolBase
{
	public C2050_CG_WEALTH_GOD_BUY_1063()
	{
	}

	public int activityId
	{
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.activityId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1063);
		wnp.Write(this.activityId);
	}
}
