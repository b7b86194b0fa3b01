/*
 * Server reply to a GM message: its only payload after the 2026/8037 header is the short status.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 协议:服务器通知客户端gm留言结果（成功|失败）
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2026_GC_GM_MSG : ProtocolBase
	{
		public C2026_GC_GM_MSG()
		{
			return;
		}

		//常量
		public const int CmdKey = 20268037;//协议名字

		//字段
		public short status{get;set;} //整数:状态


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			// CmdKey is this header folded into one int: 2026 * 10000 + 8037 = 20268037.
			wnp.Write((short)2026);
			wnp.Write((short)8037);
			wnp.Write(status);

		}
	}
