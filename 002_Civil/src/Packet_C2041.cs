using System;
using Net.Package;


//CS++:MAP=NETPACKET
/// <summary>
/// 请求打开黑市
/// </summary>
[Protocol(typeof(C2041_CG_BM_INIT_1001))]
public class C2041_CG_BM_INIT_1001 : ProtocolBase
{
	public C2041_CG_BM_INIT_1001()
	{
	}
}
/// <summary>
/// 打开黑市返回
/// </summary>
[Protocol(typeof(C2041_GC_BM_PUSH))]
public class C2041_GC_BM_PUSH : ProtocolBase
{
	/// <summary>
	/// The Lua binding exposes CmdKey read-only, so scripts can match on it but never change it.
	/// </summary>
	public const int CmdKey = 20411002; 
	/// <summary>
	/// Zero means success; check it before reading blackmarketList.
	/// </summary>
	public Int16 status;	//0表示成功
	/// <summary>
	/// The array may be null when the packet is built by hand, since the constructor leaves it
	/// unset.
	/// </summary>
	public listBlackmarket[] blackmarketList;    //下架事件列表

	public C2041_GC_BM_PUSH()
	{
	}
}

/// <summary>
/// 购买指定的下架的event，购买成功后返回
/// </summary>
[Protocol(typeof(C2041_CG_BM_SWAP_1003))]
public class C2041_CG_BM_SWAP_1003 : ProtocolBase
{
	/// <summary>
	/// Int32 event id; it must fit the field type that the reply echoes back.
	/// </summary>
	public Int32 id;	//发起请求的event id

	public C2041_CG_BM_SWAP_1003()
	{
	}
}
/// <summary>
/// 购买返回
/// </summary>
[Protocol(typeof(C2041_GC_BM_SWAP))]
public class C2041_GC_BM_SWAP : ProtocolBase
{
	/// <summary>
	/// The CmdKey numbers share a prefix with their class name, for example 2041 in 20411004.
	/// </summary>
	public const int CmdKey = 20411004; 
	public Int16 status;	//0表示成功
	/// <summary>
	/// Read this only when status is 0.
	/// </summary>
	public Int32 id;	//购买event的储存id

	public C2041_GC_BM_SWAP()
	{
	}
}
