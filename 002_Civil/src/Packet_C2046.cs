using System;
using Net.Package;


//CS++:MAP=NETPACKET
/// <summary>
/// 商品列表请求
/// </summary>
[Protocol(typeof(C2046_CG_STORE_GET_GOODS_1001))]
public class C2046_CG_STORE_GET_GOODS_1001 : ProtocolBase
{
	/// <summary>
	/// Int16 store type; the refresh and buy requests and the buy reply use the same width, so
	/// values must stay within Int16 range.
	/// </summary>
	public Int16 storeType;	//商店类型

	public C2046_CG_STORE_GET_GOODS_1001()
	{
	}
}

/// <summary>
/// 刷新商品列表请求
/// </summary>
[Protocol(typeof(C2046_CG_STORE_REFRESH_GOODS_1005))]
public class C2046_CG_STORE_REFRESH_GOODS_1005 : ProtocolBase
{
	/// <summary>
	/// Same store type encoding as the goods list request.
	/// </summary>
	public Int16 storeType;	//商店类型

	public C2046_CG_STORE_REFRESH_GOODS_1005()
	{
	}
}

/// <summary>
/// 购买商品请求
/// </summary>
[Protocol(typeof(C2046_CG_STORE_BUY_GOODS_1003))]
public class C2046_CG_STORE_BUY_GOODS_1003 : ProtocolBase
{
	/// <summary>
	/// Must match the store the goodsId was listed in.
	/// </summary>
	public Int16 storeType;	//商店类型
	public Int32 goodsId;	//商品id

	public C2046_CG_STORE_BUY_GOODS_1003()
	{
	}
}
/// <summary>
/// 购买商品请求返回
/// </summary>
[Protocol(typeof(C2046_GC_STORE_BUY_GOODS))]
public class C2046_GC_STORE_BUY_GOODS : ProtocolBase
{
	/// <summary>
	/// The reply echoes storeType and goodsId so the client can tell which purchase it answers.
	/// </summary>
	public const int CmdKey = 20461004; 
	/// <summary>
	/// Zero means success; goodsId and storeType are echoed either way.
	/// </summary>
	public Int16 status;	//0表示成功
	public Int16 storeType;	//商店类型
	public Int32 goodsId;	//商品id

	public C2046_GC_STORE_BUY_GOODS()
	{
	}
}
