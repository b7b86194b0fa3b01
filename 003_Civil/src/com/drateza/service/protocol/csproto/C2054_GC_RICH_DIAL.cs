using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	/// <summary>
	/// Response 2054/1002. Its layout matches 2053/1002: status, times, freeTimes, showList,
	/// historyList.
	/// </summary>
	[CustomLuaClass, Obfuscation(Exclude=true)]
	public class C2054_GC_RICH_DIAL : ProtocolBase
	{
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
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();
			this.times = rnp.ReadInt();
			this.freeTimes = rnp.ReadInt();
			int num = (int)rnp.ReadShort();
			this.showList = new listShow[num];
			for (int i = 0; i < num; i++)
			{
				this.showList[i] = new listShow();
				this.showList[i].Read(rnp);
			}
			int num2 = (int)rnp.ReadShort();
			this.historyList = new listHistory[num2];
			for (int j = 0; j < num2; j++)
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
			// Null lists become count 0. The short cast wraps counts above 32767.
			int num = (this.showList != null) ? this.showList.Length : 0;
			wnp.Write((short)num);
			for (int i = 0; i < num; i++)
			{
				this.showList[i].Write(wnp);
			}
			int num2 = (this.historyList != null) ? this.historyList.Length : 0;
			wnp.Write((short)num2);
			for (int j = 0; j < num2; j++)
			{
				this.historyList[j].Write(wnp);
			}
		}
	}
}
