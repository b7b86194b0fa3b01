/*
 * Carries a reply made of a status, two int counters and two lists, each list sent as a short
 * count followed by its entries. Read and Write handle the fields in the same order, and each
 * entry reads and writes its own fields. A change to one side must be made on the other side too,
 * or the stream falls out of step.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[CustomLuaClass, Obfuscation(Exclude=true)]
	public class C2054_GC_RICH_DIAL : ProtocolBase
	{
		/// <summary>
		/// The two header shorts written below, 2054 then 1002, joined as 2054*10000+1002 =
		/// 20541002.
		/// </summary>
		public const int CmdKey = 20541002;

		public short status
		{
			get;
			set;
		}

		public int times
		{
			get;
			set;
		}

		public int freeTimes
		{
			get;
			set;
		}

		public listShow[] showList
		{
			get;
			set;
		}

		public listHistory[] historyList
		{
			get;
			set;
		}

		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{
			// The header shorts are read and dropped without being checked against 2054 and 1002.
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();
			this.times = rnp.ReadInt();
			this.freeTimes = rnp.ReadInt();
			// A count of zero gives an empty array, not null, and a negative count makes the array
			// allocation throw.
			int showCount = (int)rnp.ReadShort();
			this.showList = new listShow[showCount];
			for (int i = 0; i < showCount; i++)
			{
				this.showList[i] = new listShow();
				this.showList[i].Read(rnp);
			}
			int historyCount = (int)rnp.ReadShort();
			this.historyList = new listHistory[historyCount];
			for (int j = 0; j < historyCount; j++)
			{
				this.historyList[j] = new listHistory();
				this.historyList[j].Read(rnp);
			}
		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{
			wnp.Write((short)2054);
			wnp.Write((short)1002);
			wnp.Write(this.status);
			wnp.Write(this.times);
			wnp.Write(this.freeTimes);
			// A null list goes out as count 0. The count is narrowed to short, so a list must stay
			// within 32767 entries for Read to rebuild it.
			int showCount = (this.showList != null) ? this.showList.Length : 0;
			wnp.Write((short)showCount);
			for (int i = 0; i < showCount; i++)
			{
				this.showList[i].Write(wnp);
			}
			int historyCount = (this.historyList != null) ? this.historyList.Length : 0;
			wnp.Write((short)historyCount);
			for (int j = 0; j < historyCount; j++)
			{
				this.historyList[j].Write(wnp);
			}
		}
	}
}
