/*
 * Server reply listing strategos: after the 2008/6002 header come status, the current
 * main_strategos id, then two count-prefixed lists, one of strategos entries and one of equip
 * experience entries. Each element reads or writes its own bytes on the shared packet, so the
 * second list starts exactly where the last element of the first one ends.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 协议:服务器通知客户端兵书列表
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2008_GC_STRATEGOS : ProtocolBase
	{
		public C2008_GC_STRATEGOS()
		{
			return;
		}

		//常量
		public const int CmdKey = 20086002;//协议名字

		//字段
		public short status{get;set;} //整数:状态

		public int main_strategos{get;set;} //整数:当前配置兵书

		public listStrategos[] strategosList{get;set;} //列表:兵书列表

		public listEquipExp[] equipExpList{get;set;} //列表:兵书等级列表


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();

			this.main_strategos = rnp.ReadInt();
			// Both lists come back as arrays even when empty; a zero count allocates a zero-length
			// array.
			int strategosListCount = rnp.ReadShort(); //获取strategosList大小
			this.strategosList = new listStrategos[strategosListCount];
			for(int i3=0;i3<strategosListCount;i3++)
			{
				this.strategosList[i3] = new listStrategos();
				this.strategosList[i3].Read(rnp);
			}
			int equipExpListCount = rnp.ReadShort(); //获取equipExpList大小
			this.equipExpList = new listEquipExp[equipExpListCount];
			for(int i4=0;i4<equipExpListCount;i4++)
			{
				this.equipExpList[i4] = new listEquipExp();
				this.equipExpList[i4].Read(rnp);
			}

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			// CmdKey folds this header: 2008 * 10000 + 6002 = 20086002.
			wnp.Write((short)2008);
			wnp.Write((short)6002);
			wnp.Write(status);

			wnp.Write(main_strategos);
			// A null list is written as count 0, and the count is a short, so each list must hold
			// at most 32767 entries.
			int strategosListLength = this.strategosList == null ? 0 : this.strategosList.Length; //此处做判空特殊处理
			wnp.Write((short)strategosListLength);
			for(int i3=0;i3<strategosListLength;i3++)
			{
				this.strategosList[i3].Write(wnp);
			}
			int equipExpListLength = this.equipExpList == null ? 0 : this.equipExpList.Length; //此处做判空特殊处理
			wnp.Write((short)equipExpListLength);
			for(int i4=0;i4<equipExpListLength;i4++)
			{
				this.equipExpList[i4].Write(wnp);
			}

		}
	}
