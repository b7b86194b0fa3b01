/*
 * Client request that saves a settings string: Write emits the 2026/8032 header then setting, and
 * Read skips the header and reads setting back.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 保存设置协议
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2026_CG_SETTING_OPTION_8032 : ProtocolBase
	{
		public C2026_CG_SETTING_OPTION_8032()
		{
			return;
		}

		//字段
		public string setting{get;set;} //内容:设置选项


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.setting = rnp.ReadString();

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			wnp.Write((short)2026);
			wnp.Write((short)8032);
			wnp.Write(setting);

		}
	}
