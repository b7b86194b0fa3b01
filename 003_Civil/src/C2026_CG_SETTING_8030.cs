/*
 * Client request for the settings file with no payload: Write sends only the 2026/8030 header and
 * Read only skips it.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 设置后台文件 8030 协议
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2026_CG_SETTING_8030 : ProtocolBase
	{
		public C2026_CG_SETTING_8030()
		{
			return;
		}

		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			wnp.Write((short)2026);
			wnp.Write((short)8030);
		}
	}
