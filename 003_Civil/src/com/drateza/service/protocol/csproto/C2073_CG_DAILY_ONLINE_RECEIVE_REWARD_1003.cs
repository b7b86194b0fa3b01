/*
 * Request whose only payload is an int rewardId after header 2073/1003. Read skips the two header
 * shorts before taking the value.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[Obfuscation(Exclude=true), CustomLuaClass]
	public class C2073_CG_DAILY_ONLINE_RECEIVE_REWARD_1003 : ProtocolBase
	{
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
			wnp.Write((short)2073);
			wnp.Write((short)1003);
			wnp.Write(this.rewardId);
		}
	}
}
