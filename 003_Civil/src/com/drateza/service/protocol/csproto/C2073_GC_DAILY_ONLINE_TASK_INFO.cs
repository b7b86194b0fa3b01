/*
 * Reply holding a status, a long todayOnlineTime, an int typeId, and then a short count followed
 * by that many rewardsList entries, each of which handles its own fields. Read and Write follow
 * this order exactly.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[Obfuscation(Exclude=true), CustomLuaClass]
	public class C2073_GC_DAILY_ONLINE_TASK_INFO : ProtocolBase
	{
		/// <summary>
		/// Header 2073 and 1008 joined as 2073*10000+1008.
		/// </summary>
		public const int CmdKey = 20731008;

		public short status
		{
			get;
			set;
		}

		public long todayOnlineTime
		{
			get;
			set;
		}

		public int typeId
		{
			get;
			set;
		}

		public rewardsList[] listRewards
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
			this.todayOnlineTime = rnp.ReadLong();
			this.typeId = rnp.ReadInt();
			// A zero count gives an empty array, not null, and a negative count makes the
			// allocation throw.
			int count = rnp.ReadShort();
			this.listRewards = new rewardsList[count];
			for (int i = 0; i < count; i++)
			{
				this.listRewards[i] = new rewardsList();
				this.listRewards[i].Read(rnp);
			}
		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{
			wnp.Write((short)2073);
			wnp.Write((short)1008);
			wnp.Write(this.status);
			wnp.Write(this.todayOnlineTime);
			wnp.Write(this.typeId);
			// A null list goes out as count 0. The narrowing to short limits the list to 32767
			// entries.
			int count = (this.listRewards != null) ? this.listRewards.Length : 0;
			wnp.Write((short)count);
			for (int i = 0; i < count; i++)
			{
				this.listRewards[i].Write(wnp);
			}
		}
	}
}
