/*
 * Server reply to the cdkey request: after the 2026/8035 header it carries a short status and the
 * cdkey string, in that order.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 协议:服务器通知客户端cdkey信息
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2026_GC_CDKEY : ProtocolBase
	{
		public C2026_GC_CDKEY()
		{
			return;
		}

		//常量
		public const int CmdKey = 20268035;//协议名字

		//字段
		public short status{get;set;} //整数:状态

		public string cdkey{get;set;} //内容:cdkey


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();

			this.cdkey = rnp.ReadString();

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			// CmdKey is this header folded into one int: 2026 * 10000 + 8035 = 20268035.
			wnp.Write((short)2026);
			wnp.Write((short)8035);
			wnp.Write(status);

			wnp.Write(cdkey);

		}
	}
