/*
 * Server reply to a store refresh: after the 2046/1006 header it holds status, storeType,
 * refreshCount, the hasFree byte and a count-prefixed list, laid out like the 1002 goods reply but
 * with listGoodsIds elements.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 协议:服务器通知客户端刷新商城列表
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2046_GC_STORE_REFRESH_GOODS : ProtocolBase
	{
		public C2046_GC_STORE_REFRESH_GOODS()
		{
			return;
		}

		//常量
		public const int CmdKey = 20461006;//协议名字

		//字段
		public short status{get;set;} //整数:状态

		public short storeType{get;set;} //短整数:商城类型

		public int refreshCount{get;set;} //整数:刷新次数

		public byte hasFree{get;set;} //无符号字节:是否有免费物品(0：免费 1：需付费 2：没有物品)

		public listGoodsIds[] goodsIdsList{get;set;} //列表:物品id列表


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();

			this.storeType = rnp.ReadShort();

			this.refreshCount = rnp.ReadInt();

			this.hasFree = rnp.ReadByte();
			// The count is read as a short; zero gives an empty array, and each element then
			// consumes its own bytes in turn.
			int goodsIdsListCount = rnp.ReadShort(); //获取goodsIdsList大小
			this.goodsIdsList = new listGoodsIds[goodsIdsListCount];
			for(int i5=0;i5<goodsIdsListCount;i5++)
			{
				this.goodsIdsList[i5] = new listGoodsIds();
				this.goodsIdsList[i5].Read(rnp);
			}

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			// CmdKey folds this header: 2046 * 10000 + 1006 = 20461006.
			wnp.Write((short)2046);
			wnp.Write((short)1006);
			wnp.Write(status);

			wnp.Write(storeType);

			wnp.Write(refreshCount);

			wnp.Write(hasFree);
			// Null becomes count 0 on the wire.
			int goodsIdsListLength = this.goodsIdsList == null ? 0 : this.goodsIdsList.Length; //此处做判空特殊处理
			wnp.Write((short)goodsIdsListLength);
			for(int i5=0;i5<goodsIdsListLength;i5++)
			{
				this.goodsIdsList[i5].Write(wnp);
			}

		}
	}
