/*
 * Builds the reply 2035/1064, which carries a short status and three ints (gangCoin, leftCount,
 * maxCount), then a short-counted list of listTask bodies. Read mirrors Write field by field.
 */
using Net.Package;

// 社团任务(2035,1064)服务端->客户端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_GANG_TASKS : ProtocolBase {
	public C2035_GC_GANG_TASKS() { }

	// 协议标识
	public const int CmdKey = 20351064;

	public short status {
		get; set;
	}

	public int gangCoin {
		get; set;
	}

	public int leftCount {
		get; set;
	}

	public int maxCount {
		get; set;
	}

	public listTask[] taskList {
		get; set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		gangCoin = rnp.ReadInt();
		leftCount = rnp.ReadInt();
		maxCount = rnp.ReadInt();
		// The count is a short. Each entry is created and then fills itself from the same packet,
		// so entries must be read strictly in sequence.
		int taskListLength = rnp.ReadShort();
		taskList = new listTask[taskListLength];
		for (int i = 0; i < taskListLength; i++) {
			taskList[i] = new listTask();
			taskList[i].Read(rnp);
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1064);

		wnp.Write(status);
		wnp.Write(gangCoin);
		wnp.Write(leftCount);
		wnp.Write(maxCount);
		// A null taskList is sent as 0 entries and comes back as an empty array. More than 32767
		// entries cannot be expressed by the short count.
		int taskListLength = taskList == null ? 0 : taskList.Length;
		wnp.Write((short)taskListLength);
		for (int i = 0; i < taskListLength; i++) {
			taskList[i].Write(wnp);
		}
	}
}
