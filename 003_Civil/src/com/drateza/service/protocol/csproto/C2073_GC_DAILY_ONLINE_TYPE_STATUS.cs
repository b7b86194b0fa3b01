using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	/// <summary>
	/// Response 2073/1002. It carries a status short, then a short count of statusList entries.
	/// </summary>
	[Obfuscation(Exclude=true), CustomLuaClass]
	public class C2073_GC_DAILY_ONLINE_TYPE_STATUS : ProtocolBase
	{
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
			int num = rnp.ReadShort();
			this.listStatus = new statusList[num];
			for (int i = 0; i < num; i++)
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
			// A null listStatus is written as count 0. Decoding then yields an empty array, not
			// null.
			int num = (this.listStatus != null) ? this.listStatus.Length : 0;
			wnp.Write((short)num);
			for (int i = 0; i < num; i++)
			{
				this.listStatus[i].Write(wnp);
			}
		}
	}
}
