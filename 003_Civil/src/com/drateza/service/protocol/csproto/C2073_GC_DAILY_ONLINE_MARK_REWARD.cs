/*
 * Reply holding a status, a long countDown and an int typeId, in that order after header
 * 2073/1006. Read and Write must keep that order in step.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[CustomLuaClass, Obfuscation(Exclude=true)]
	public class C2073_GC_DAILY_ONLINE_MARK_REWARD : ProtocolBase
	{
		/// <summary>
		/// Header 2073 and 1006 joined as 2073*10000+1006.
		/// </summary>
		public const int CmdKey = 20731006;

		public short status
		{
			get;
			set;
		}

		public long countDown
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
			this.countDown = rnp.ReadLong();
			this.typeId = rnp.ReadInt();
		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{
			wnp.Write((short)2073);
			wnp.Write((short)1006);
			wnp.Write(this.status);
			wnp.Write(this.countDown);
			wnp.Write(this.typeId);
		}
	}
}
