/*
 * Client purchase request for a store item: Write emits the 2046/1003 header, the short storeType
 * and the int goodsId, and Read takes them back in the same order after skipping the header.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 客户端自己购买商城物品
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2046_CG_STORE_BUY_GOODS_1003 : ProtocolBase
	{
		public C2046_CG_STORE_BUY_GOODS_1003()
		{
			return;
		}

		//字段
		public short storeType{get;set;} //短整数:商城类型

		public int goodsId{get;set;} //整数:物品Id


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.storeType = rnp.ReadShort();

			this.goodsId = rnp.ReadInt();

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			wnp.Write((short)2046);
			wnp.Write((short)1003);
			wnp.Write(storeType);

			wnp.Write(goodsId);

		}
	}
