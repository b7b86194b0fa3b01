/*
 * Server reply to the save-settings request: after the 2026/8033 header it carries a short status
 * and the saved setting string.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 协议:服务器通知客户端保存设置
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2026_GC_SETTING_OPTION : ProtocolBase
	{
		public C2026_GC_SETTING_OPTION()
		{
			return;
		}

		//常量
		public const int CmdKey = 20268033;//协议名字

		//字段
		public short status{get;set;} //整数:状态

		public string setting{get;set;} //内容:保存设置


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
			// CmdKey is this header folded into one int: 2026 * 10000 + 8033 = 20268033.
			wnp.Write((short)2026);
			wnp.Write((short)8033);
			wnp.Write(status);

			wnp.Write(setting);

		}
	}
