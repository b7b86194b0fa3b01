/*
 * Reply holding a status followed by a short count and that many listOutput entries, each of which
 * reads and writes its own fields. Read and Write follow the same order.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[Obfuscation(Exclude=true), CustomLuaClass]
	public class C2056_GC_CONVERT_FARMLAND : ProtocolBase
	{
		/// <summary>
		/// Header 2056 and 1004 joined as 2056*10000+1004.
		/// </summary>
		public const int CmdKey = 20561004;

		public short status
		{
			get;
			set;
		}

		public listOutput[] outputList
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
			this.outputList = new listOutput[count];
			for (int i = 0; i < count; i++)
			{
				this.outputList[i] = new listOutput();
				this.outputList[i].Read(rnp);
			}
		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{
			wnp.Write((short)2056);
			wnp.Write((short)1004);
			wnp.Write(this.status);
			// A null list goes out as count 0. The narrowing to short limits the list to 32767
			// entries.
			int count = (this.outputList != null) ? this.outputList.Length : 0;
			wnp.Write((short)count);
			for (int i = 0; i < count; i++)
			{
				this.outputList[i].Write(wnp);
			}
		}
	}
}
