/*
 * Builds the request for command 2035/1065, which sends one int, taskId, right after the two
 * header shorts. Read and Write use the same position.
 */
using Net.Package;

// 提交任务(2035,1065)客户端->服务端
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2035_CG_GANG_SUBMIT_TASK_1065 : ProtocolBase {
	public C2035_CG_GANG_SUBMIT_TASK_1065() { }

	public int taskId {
		get; set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		taskId = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1065);

		wnp.Write(taskId);
	}
}
