/*
 * Client request to refresh a store's goods: after the 2046/1005 header the only payload is
 * storeType, written and read as a short.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 客户端自己刷新商城列表
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2046_CG_STORE_REFRESH_GOODS_1005 : ProtocolBase
	{
		public C2046_CG_STORE_REFRESH_GOODS_1005()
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
			wnp.Write((short)1005);
			wnp.Write(storeType);

		}
	}
