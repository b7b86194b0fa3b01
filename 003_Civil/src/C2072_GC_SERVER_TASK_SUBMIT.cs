/*
 * Server notice that removes one dynamic task: after the 2072/1004 header it carries a short
 * status and the int taskId.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 协议:服务器通知客户端删除某后台任务
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2072_GC_SERVER_TASK_SUBMIT : ProtocolBase
	{
		public C2072_GC_SERVER_TASK_SUBMIT()
		{
			return;
		}

		//常量
		public const int CmdKey = 20721004;//协议名字

		//字段
		public short status{get;set;} //整数:状态

		public int taskId{get;set;} //整数:后台动态任务id


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();

			this.taskId = rnp.ReadInt();

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			// CmdKey is this header folded into one int: 2072 * 10000 + 1004 = 20721004.
			wnp.Write((short)2072);
			wnp.Write((short)1004);
			wnp.Write(status);

			wnp.Write(taskId);

		}
	}
