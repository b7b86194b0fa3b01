using System;
using Net.Package;

//CS++:MAP=NETPACKET

/// <summary>
/// 广播当前推送的事件id，并通知客户端弹出窗口
/// </summary>
[Protocol(typeof(C2037_GC_BM_PUSH_NEW_EVENT))]
public class C2037_GC_BM_PUSH_NEW_EVENT : ProtocolBase
{
	/// <summary>
	/// Server replies carry a CmdKey constant so they can be matched when received; client requests
	/// here declare none.
	/// </summary>
	public const int CmdKey = 20371008; 
	/// <summary>
	/// Int16 on the wire; any non-zero value is a failure and the other fields should not be
	/// trusted.
	/// </summary>
	public Int16 status;	//0表示成功
	public Int32 eventId;	//当前推送的事件id
	public Int16 modelId;   //1表示新上架
	public Int32 position;	//表位

	public C2037_GC_BM_PUSH_NEW_EVENT()
	{
	}
}
