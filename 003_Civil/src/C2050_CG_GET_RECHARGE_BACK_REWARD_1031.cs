/*
 * Request carrying an activity id. Write emits the header shorts 2050 and 1031 and then activityId
 * as an int. Read skips the two header shorts without checking them and reads activityId back.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_CG_GET_RECHARGE_BACK_REWARD_1031 : ProtocolBase
{
	public C2050_CG_GET_RECHARGE_BACK_REWARD_1031()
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
		wnp.Write((short)1031);
		wnp.Write(this.activityId);
	}
}
