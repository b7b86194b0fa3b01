/*
 * Server reply with a store's goods: after the 2046/1002 header come status, storeType,
 * leftRefreshCount, the hasFree byte and a count-prefixed list of goods, each element reading or
 * writing its own bytes on the shared packet.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 协议:服务器通知客户端推送商城列表
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2046_GC_STORE_GET_GOODS : ProtocolBase
	{
		public C2046_GC_STORE_GET_GOODS()
		{
			return;
		}

		//常量
		public const int CmdKey = 20461002;//协议名字

		//字段
		public short status{get;set;} //整数:状态

		public short storeType{get;set;} //短整数:商城类型

		public int leftRefreshCount{get;set;} //整数:剩余刷新次数

		public byte hasFree{get;set;} //无符号字节:是否有免费物品(0:免费 1：需付费 2：没有物品)

		public listStoreGoods[] goodsList{get;set;} //列表:物品列表


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();

			this.storeType = rnp.ReadShort();

			this.leftRefreshCount = rnp.ReadInt();

			// hasFree is a single byte and must be read before the list count, since the count
			// short follows it directly.
			this.hasFree = rnp.ReadByte();
			int goodsListCount = rnp.ReadShort(); //获取goodsList大小
			this.goodsList = new listStoreGoods[goodsListCount];
			for(int i5=0;i5<goodsListCount;i5++)
			{
				this.goodsList[i5] = new listStoreGoods();
				this.goodsList[i5].Read(rnp);
			}

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			// CmdKey folds this header: 2046 * 10000 + 1002 = 20461002.
			wnp.Write((short)2046);
			wnp.Write((short)1002);
			wnp.Write(status);

			wnp.Write(storeType);

			wnp.Write(leftRefreshCount);

			wnp.Write(hasFree);
			// A null goodsList is sent as count 0 and comes back as an empty array.
			int goodsListLength = this.goodsList == null ? 0 : this.goodsList.Length; //此处做判空特殊处理
			wnp.Write((short)goodsListLength);
			for(int i5=0;i5<goodsListLength;i5++)
			{
				this.goodsList[i5].Write(wnp);
			}

		}
	}
