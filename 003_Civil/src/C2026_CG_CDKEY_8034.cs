/*
 * Client request that submits a cdkey string: Write sends the 2026/8034 header and then the
 * string, and Read skips the header before reading it back.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// cdkey协议
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2026_CG_CDKEY_8034 : ProtocolBase
	{
		public C2026_CG_CDKEY_8034()
		{
			return;
		}

		//字段
		public string cdkey{get;set;} //内容:cdkey


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.cdkey = rnp.ReadString();

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			wnp.Write((short)2026);
			wnp.Write((short)8034);
			wnp.Write(cdkey);

		}
	}
