/*
 * Server notice that adds or updates dynamic tasks: after the 2072/1006 header come status and a
 * count-prefixed list of task entries, each reading or writing itself on the shared packet.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 协议:服务器通知客户端新增或更新后台动态任务
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2072_GC_SERVER_TASK_UPDATE : ProtocolBase
	{
		public C2072_GC_SERVER_TASK_UPDATE()
		{
			return;
		}

		//常量
		public const int CmdKey = 20721006;//协议名字

		//字段
		public short status{get;set;} //整数:状态

		public listTasks[] taskList{get;set;} //列表:taskList


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();
			// A zero count yields an empty array; a negative short count would make the array
			// allocation throw.
			int taskListCount = rnp.ReadShort(); //获取taskList大小
			this.taskList = new listTasks[taskListCount];
			for(int i3=0;i3<taskListCount;i3++)
			{
				this.taskList[i3] = new listTasks();
				this.taskList[i3].Read(rnp);
			}

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			// CmdKey folds this header: 2072 * 10000 + 1006 = 20721006, and a null taskList below
			// goes out as count 0.
			wnp.Write((short)2072);
			wnp.Write((short)1006);
			wnp.Write(status);
			int taskListLength = this.taskList == null ? 0 : this.taskList.Length; //此处做判空特殊处理
			wnp.Write((short)taskListLength);
			for(int i3=0;i3<taskListLength;i3++)
			{
				this.taskList[i3].Write(wnp);
			}

		}
	}
