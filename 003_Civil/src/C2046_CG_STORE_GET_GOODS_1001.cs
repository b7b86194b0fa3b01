/*
 * Client request for a store's goods list: after the 2046/1001 header the only payload is
 * storeType, written and read as a short.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 客户端自己获取商城列表
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2046_CG_STORE_GET_GOODS_1001 : ProtocolBase
	{
		public C2046_CG_STORE_GET_GOODS_1001()
		{
			return;
		}

		//字段
		public short storeType{get;set;} //短整数:商城类型


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.storeType = rnp.ReadShort();

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			wnp.Write((short)2046);
			wnp.Write((short)1001);
			wnp.Write(storeType);

		}
	}
