/*
 * Client request for the strategos list with no payload: Write sends only the 2008/6001 header and
 * Read only skips those two shorts.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 客户端自己获取兵书列表
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2008_CG_STRATEGOS_6001 : ProtocolBase
	{
		public C2008_CG_STRATEGOS_6001()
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
			wnp.Write((short)2008);
			wnp.Write((short)6001);
		}
	}
