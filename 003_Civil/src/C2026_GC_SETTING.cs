/*
 * Server reply carrying the settings file: after the 2026/8031 header come a short status and the
 * setting string, in that order.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 协议:服务器通知客户端设置后台文件(协议的匹配方式必须静态,且参数无需)
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2026_GC_SETTING : ProtocolBase
	{
		public C2026_GC_SETTING()
		{
			return;
		}

		//常量
		public const int CmdKey = 20268031;//协议名字

		//字段
		public short status{get;set;} //整数:状态

		public string setting{get;set;} //内容:总配置


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();

			this.setting = rnp.ReadString();

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			// CmdKey is this header folded into one int: 2026 * 10000 + 8031 = 20268031.
			wnp.Write((short)2026);
			wnp.Write((short)8031);
			wnp.Write(status);

			wnp.Write(setting);

		}
	}
