/*
 * Request carrying a reward id. Write emits the header shorts 2050 and 1039 and then rewardId as
 * an int. Read skips the two header shorts without checking them and reads rewardId back.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_CG_GROWTH_FUND_RECEIVE_REWARD_1039 : ProtocolBase
{
	public C2050_CG_GROWTH_FUND_RECEIVE_REWARD_1039()
	{
	}

	public int rewardId
	{
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.rewardId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1039);
		wnp.Write(this.rewardId);
	}
}
