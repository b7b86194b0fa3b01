/*
 * Server reply to a purchase: after the 2046/1004 header it carries status, storeType and goodsId,
 * echoing the two fields of the 1003 request.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 协议:服务器通知客户端购买物品结果
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2046_GC_STORE_BUY_GOODS : ProtocolBase
	{
		public C2046_GC_STORE_BUY_GOODS()
		{
			return;
		}

		//常量
		public const int CmdKey = 20461004;//协议名字

		//字段
		public short status{get;set;} //整数:状态

		public short storeType{get;set;} //短整数:商城类型

		public int goodsId{get;set;} //整数:物品Id


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();

			// Two shorts in a row, status then storeType, precede the int goodsId, so swapping
			// them would go unnoticed by the types.
			this.storeType = rnp.ReadShort();

			this.goodsId = rnp.ReadInt();

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			// CmdKey folds this header: 2046 * 10000 + 1004 = 20461004.
			wnp.Write((short)2046);
			wnp.Write((short)1004);
			wnp.Write(status);

			wnp.Write(storeType);

			wnp.Write(goodsId);

		}
	}
