/*
 * Server reply with dynamic tasks grouped by type: after the 2072/1002 header come status and a
 * count-prefixed array of map entries, each entry reading or writing its own bytes on the shared
 * packet.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 协议:服务器通知客户端后台动态任务列表
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2072_GC_SERVER_TASK_GET_LIST : ProtocolBase
	{
		public C2072_GC_SERVER_TASK_GET_LIST()
		{
			return;
		}

		//常量
		public const int CmdKey = 20721002;//协议名字

		//字段
		public short status{get;set;} //整数:状态

		public mapServerTaskType[] serverTaskTypeMap{get;set;} //列表:key后台动态任务类型 value队列信息


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();
			// The map travels as an array, so entries keep the order they had on the wire, and
			// nothing here checks for repeated keys.
			int serverTaskTypeMapCount = rnp.ReadShort(); //获取serverTaskTypeMap大小
			this.serverTaskTypeMap = new mapServerTaskType[serverTaskTypeMapCount];
			for(int i3=0;i3<serverTaskTypeMapCount;i3++)
			{
				this.serverTaskTypeMap[i3] = new mapServerTaskType();
				this.serverTaskTypeMap[i3].Read(rnp);
			}

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			// CmdKey folds this header: 2072 * 10000 + 1002 = 20721002.
			wnp.Write((short)2072);
			wnp.Write((short)1002);
			wnp.Write(status);
			// Null is written as an empty map with count 0.
			int serverTaskTypeMapLength = this.serverTaskTypeMap == null ? 0 : this.serverTaskTypeMap.Length; //此处做判空特殊处理
			wnp.Write((short)serverTaskTypeMapLength);
			for(int i3=0;i3<serverTaskTypeMapLength;i3++)
			{
				this.serverTaskTypeMap[i3].Write(wnp);
			}

		}
	}
