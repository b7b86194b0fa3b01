/*
 * Reply holding a status and then two ints, rewardId before typeId, after header 2073/1004.
 * Swapping the two ints on one side only would still parse but would mix up the values.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[Obfuscation(Exclude=true), CustomLuaClass]
	public class C2073_GC_DAILY_ONLINE_RECEIVE_REWARD : ProtocolBase
	{
		/// <summary>
		/// Header 2073 and 1004 joined as 2073*10000+1004.
		/// </summary>
		public const int CmdKey = 20731004;

		public short status
		{
			get;
			set;
		}

		public int rewardId
		{
			get;
			set;
		}

		public int typeId
		{
			get;
			set;
		}

		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();
			this.rewardId = rnp.ReadInt();
			this.typeId = rnp.ReadInt();
		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{
			wnp.Write((short)2073);
			wnp.Write((short)1004);
			wnp.Write(this.status);
			wnp.Write(this.rewardId);
			wnp.Write(this.typeId);
		}
	}
}
