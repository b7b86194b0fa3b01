/*
 * Request carrying an activity id. Write emits the header shorts 2050 and 1051 and then activityId
 * as an int. Read skips the two header shorts without checking them and reads activityId back.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_CG_RECEIVE_CONSUME_BACK_1051 : ProtocolBase
{
	public C2050_CG_RECEIVE_CONSUME_BACK_1051()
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
		wnp.Write((short)1051);
		wnp.Write(this.activityId);
	}
}
