/*
 * Client request naming one dynamic task: Write sends the 2072/1003 header and the int taskId, and
 * Read skips the header to read taskId back.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 客户端自己接受一个后台动态任务
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2072_CG_SERVER_TASK_SUBMIT_1003 : ProtocolBase
	{
		public C2072_CG_SERVER_TASK_SUBMIT_1003()
		{
			return;
		}

		//字段
		public int taskId{get;set;} //整数:后台动态任务id


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.taskId = rnp.ReadInt();

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			wnp.Write((short)2072);
			wnp.Write((short)1003);
			wnp.Write(taskId);

		}
	}
