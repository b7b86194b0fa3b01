/*
 * Client request for the dynamic task list of one type: after the 2072/1001 header the only
 * payload is serverTaskType, an int, written and read in that order.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 客户端自己获取某一属性（后台）的动态任务列表
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2072_CG_SERVER_TASK_GET_LIST_1001 : ProtocolBase
	{
		public C2072_CG_SERVER_TASK_GET_LIST_1001()
		{
			return;
		}

		//字段
		public int serverTaskType{get;set;} //整数:后台动态任务类型


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.serverTaskType = rnp.ReadInt();

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			wnp.Write((short)2072);
			wnp.Write((short)1001);
			wnp.Write(serverTaskType);

		}
	}
