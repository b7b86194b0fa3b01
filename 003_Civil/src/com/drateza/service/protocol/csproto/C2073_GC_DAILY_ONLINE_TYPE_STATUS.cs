/*
 * Reply holding a status followed by a short count and that many statusList entries, each of which
 * reads and writes its own fields. Read and Write follow the same order.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[Obfuscation(Exclude=true), CustomLuaClass]
	public class C2073_GC_DAILY_ONLINE_TYPE_STATUS : ProtocolBase
	{
		/// <summary>
		/// Header 2073 and 1002 joined as 2073*10000+1002.
		/// </summary>
		public const int CmdKey = 20731002;

		public short status
		{
			get;
			set;
		}

		public statusList[] listStatus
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
			// A zero count gives an empty array, not null, and a negative count makes the
			// allocation throw.
			int count = rnp.ReadShort();
			this.listStatus = new statusList[count];
			for (int i = 0; i < count; i++)
			{
				this.listStatus[i] = new statusList();
				this.listStatus[i].Read(rnp);
			}
		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{
			wnp.Write((short)2073);
			wnp.Write((short)1002);
			wnp.Write(this.status);
			// A null list goes out as count 0. The narrowing to short limits the list to 32767
			// entries.
			int count = (this.listStatus != null) ? this.listStatus.Length : 0;
			wnp.Write((short)count);
			for (int i = 0; i < count; i++)
			{
				this.listStatus[i].Write(wnp);
			}
		}
	}
}
