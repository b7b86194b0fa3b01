/*
 * Server reply to the compound request: after the 2008/6004 header come a short status and the int
 * modelId, read in the order written.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 协议:服务器通知客户端合成兵书兵符
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2008_GC_COMPOUND : ProtocolBase
	{
		public C2008_GC_COMPOUND()
		{
			return;
		}

		//常量
		public const int CmdKey = 20086004;//协议名字

		//字段
		public short status{get;set;} //整数:状态

		public int modelId{get;set;} //整数:模板Id


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();

			this.modelId = rnp.ReadInt();

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			// CmdKey is this header folded into one int: 2008 * 10000 + 6004 = 20086004.
			wnp.Write((short)2008);
			wnp.Write((short)6004);
			wnp.Write(status);

			wnp.Write(modelId);

		}
	}
